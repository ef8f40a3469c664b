/*
 * Defines what an activity reports and carries each kind's play data. Every implementation returns
 * a fixed scene name from SceneName and loads that same scene with Application.LoadLevel, so the
 * two literals must change together. GameControl.LoadNext passes SceneName to the doors rather
 * than calling LoadLevel. Spelling, word wheel, memory and bingo hold a word list, the truck
 * activity a problem set and the word search a grid.
 */
using UnityEngine;

/// <summary>
/// One activity of a level, played in its own scene.
/// </summary>
public interface IActivity {
	string SceneName();
	void LoadLevel();
}

public class SpellingActivity : IActivity {
    private SightWords.Words[] wordList;

    public SightWords.Words[] WordList { 
        get{ return wordList; } 
        set { wordList = value; } 
    }
    
    public string SceneName() {
        return "Spelling";
    }
    
    public void LoadLevel() {
        Application.LoadLevel("Spelling");
    }
}

public class WordWheelActivity : IActivity {
    private SightWords.Words[] wordList;
    
    public SightWords.Words[] WordList { 
        get{ return wordList; } 
        set { wordList = value; } 
    }
    
    public string SceneName() {
        return "WordWheel";
    }
    
    public void LoadLevel() {
        Application.LoadLevel("WordWheel");
    }
}

/// <summary>
/// Its scene name, factory, differs from the class name.
/// </summary>
public class TruckActivity : IActivity {
    private ProblemSet problems;

    public ProblemSet Problems { 
        get{ return problems; } 
        set { problems = value; } 
    }
    
    public string SceneName() {
        return "factory";
    }
    
    public void LoadLevel() {
        Application.LoadLevel("factory");
    }
}

/// <summary>
/// Played in the underwater scene, the same name the levels pass to each WordGrid.
/// </summary>
public class WordSearchActivity : IActivity {
    private WordGrid grid;
    
    public string SceneName() {
        return "underwater";
    }
    
    public WordGrid Grid { 
        get{ return grid; } 
        set { grid = value; }
    }
    
    public void LoadLevel() {
        Application.LoadLevel("underwater");
    }
}

public class MemoryActivity : IActivity {
    private SightWords.Words[] wordList;
    public SightWords.Words[] WordList { 
        get{ return wordList; } 
        set { wordList = value; } 
    }
    
    public string SceneName() {
        return "Memory";
    }
    
    public void LoadLevel() {
        Application.LoadLevel("Memory");
    }
}

public class BingoActivity : IActivity {
    private SightWords.Words[] wordList;
    public SightWords.Words[] WordList { 
        get{ return wordList; } 
        set { wordList = value; } 
    }
    
    public string SceneName() {
        return "JungleBingo";
    }
    
    public void LoadLevel() {
        Application.LoadLevel("JungleBingo");
    }
}
