/*
 * Each level builds its activities once in its constructor and returns them by index, which is the
 * play order GameControl follows. LevelOne and LevelTwo hold 8 activities, and LevelThree and
 * LevelFour hold 5. Activities carry either a word list or, for word search, an 8-by-8 letter grid
 * with its search words. In all four levels GetWords returns null, and SceneName returns
 * underwater whatever the index.
 */
using UnityEngine;

/// <summary>
/// A level: its activities in play order, each of which names the scene that plays it.
/// </summary>
public interface ILevel {
	IActivity GetActivity(int subActivityNum);
	int NumActivities();
	WordScript[] GetWords(int subActivityNum);
	string SceneName(int subActivityNum);
}

/// <summary>
/// Slots are filled out of order, and the index decides play: word wheel, spelling, word wheel,
/// spelling, memory, word search, bingo, memory.
/// </summary>
public class LevelOne : ILevel {
    private IActivity[] activities;
    
    public LevelOne() {
        // Each of the 8 slots must be assigned below; an empty slot makes GetActivity return null,
        // and LoadNext fails when it calls SceneName on it.
        activities = new IActivity[8];
        InitializeActivityDataLevelOne();
    }
    
    private void InitializeActivityDataLevelOne() {
        WordSearchActivity wordSearch = new WordSearchActivity();
        // Six search words paired with an 8-by-8 grid of single letters; the last argument matches
        // WordSearchActivity's scene name.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[]
            {new WordGrid.SearchWord("THE", false), 
                new WordGrid.SearchWord("TO", false),
                    new WordGrid.SearchWord("IS", false),
                        new WordGrid.SearchWord("MY", false),
                            new WordGrid.SearchWord("GO", false),
                                new WordGrid.SearchWord("ME", false)},
                                    new string[,] {
 {"P","T","O","V","D","A","I","L" },
 {"B","G","E","J","G","R","S","N" },
 {"J","P","S","U","O","A","L","B" },
 {"D","I","D","M","A","N","E","H" },
 {"Z","N","R","P","S","Q","G","O" },
 {"U","T","A","M","R","S","N","R" },
 {"A","H","W","E","Z","W","B","M" },
 {"E","E","A","T","P","H","B","Y" }}, "underwater");
        activities[5] = wordSearch;
        
        MemoryActivity memory = new MemoryActivity();
        // The two memory activities overlap: this one has the first four words plus go and me, the
        // second the other four plus the and a.
        memory.WordList = new SightWords.Words[] {
            SightWords.Words.the, SightWords.Words.i, SightWords.Words.a, 
                SightWords.Words.to, SightWords.Words.go, SightWords.Words.me
        };
        activities[4] = memory;
        
        MemoryActivity memory2 = new MemoryActivity();
        memory2.WordList = new SightWords.Words[] {
            SightWords.Words.is_x, SightWords.Words.my, SightWords.Words.go,
                SightWords.Words.me, SightWords.Words.the, SightWords.Words.a
        };
        activities[7] = memory2;
        
        WordWheelActivity wordWheel = new WordWheelActivity();
        // Each word wheel is followed by a spelling activity; the first spelling set holds only
        // the and to, not i and a.
        wordWheel.WordList = new SightWords.Words[] {
            SightWords.Words.the, SightWords.Words.i, SightWords.Words.a, 
                SightWords.Words.to
        };
        activities[0] = wordWheel;
        
        WordWheelActivity wordWheel2 = new WordWheelActivity();
        wordWheel2.WordList = new SightWords.Words[] {
            SightWords.Words.is_x, SightWords.Words.my, SightWords.Words.go, 
                SightWords.Words.me
        };
        activities[2] = wordWheel2;
        
        BingoActivity bingo = new BingoActivity();
        // Bingo takes the shared SightWords.wordListZero array itself, not a copy.
        bingo.WordList = SightWords.wordListZero;
        activities[6] = bingo;
        
        SpellingActivity spell = new SpellingActivity();
        spell.WordList = new SightWords.Words[] {
            SightWords.Words.the, SightWords.Words.to
        };
        activities[1] = spell;
        
        SpellingActivity spell2 = new SpellingActivity();
        spell2.WordList = new SightWords.Words[] {
            SightWords.Words.is_x, SightWords.Words.my, SightWords.Words.go, SightWords.Words.me 
        };
        activities[3] = spell2;
    }
    
    /// <summary>
    /// The index must be 0 to NumActivities() - 1; -1, the value GameControl uses for no activity,
    /// throws IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum){
        return activities[subActivityNum];
    }
    
    /// <summary>
    /// GameControl sizes this level's activity progress array from this count and compares against
    /// it to detect the last activity.
    /// </summary>
    public int NumActivities() {
        return activities.Length;
    }
    
    public WordScript[] GetWords(int subActivityNum) {
        return null;
    }
    
    /// <summary>
    /// Returns underwater for every index, including ones GetActivity would reject.
    /// </summary>
    public string SceneName(int subActivityNum) {
        return "underwater";
    }
}

/// <summary>
/// Play order is word wheel and spelling on like, on, in, so, then on we, it, and, up, followed by
/// bingo, memory, word search and a second memory.
/// </summary>
public class LevelTwo : ILevel {
    private IActivity[] activities;
    
    public LevelTwo() {
        activities = new IActivity[8];
        InitializeActivityData();
    }

    private void InitializeActivityData() {
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] {
            SightWords.Words.like, SightWords.Words.on, SightWords.Words.in_x, 
                SightWords.Words.so
        };
        activities[0] = wordWheel;
        
        SpellingActivity spell = new SpellingActivity();
        spell.WordList = new SightWords.Words[] {
            SightWords.Words.like, SightWords.Words.on, 
                SightWords.Words.in_x, SightWords.Words.so
        };
        activities[1] = spell;
        
        WordWheelActivity wordWheel2 = new WordWheelActivity();
        wordWheel2.WordList = new SightWords.Words[] {
            SightWords.Words.we, SightWords.Words.it, SightWords.Words.and,
                SightWords.Words.up
        };
        activities[2] = wordWheel2;
        
        SpellingActivity spell2 = new SpellingActivity();
        spell2.WordList = new SightWords.Words[] {
            SightWords.Words.we, SightWords.Words.it, 
                SightWords.Words.and, SightWords.Words.up
        };
        activities[3] = spell2;
        
        WordSearchActivity wordSearch = new WordSearchActivity();
        // Eight search words, one for each word taught in the wheel and spelling activities.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] 
            {new WordGrid.SearchWord("LIKE", false), 
                new WordGrid.SearchWord("ON", false),
                    new WordGrid.SearchWord("IN", false),
                        new WordGrid.SearchWord("SO", false),
                            new WordGrid.SearchWord("WE", false),
                                new WordGrid.SearchWord("IT", false),
                                    new WordGrid.SearchWord("AND", false),
                                        new WordGrid.SearchWord("UP", false)},
                                    new string[,] {
 {"J","T","N","V","D","A","I","L" },
 {"B","G","E","I","G","R","S","I" },
 {"H","P","O","N","S","A","L","K" },
 {"S","O","H","M","A","M","D","E" },
 {"Z","L","U","B","S","Q","G","O" },
 {"I","T","P","S","Y","A","T","R" },
 {"A","G","W","E","Z","N","B","M" },
 {"D","E","A","C","U","D","A","Y" }}, "underwater");
        activities[6] = wordSearch;
        
        MemoryActivity memory = new MemoryActivity();
        memory.WordList = new SightWords.Words[] {
            SightWords.Words.we, SightWords.Words.it, SightWords.Words.and, 
                SightWords.Words.up, SightWords.Words.like, SightWords.Words.so
        };
        activities[5] = memory;
        
        MemoryActivity memory2 = new MemoryActivity();
        // Mixes this level's first four words with the and my from LevelOne.
        memory2.WordList = new SightWords.Words[] {
            SightWords.Words.like, SightWords.Words.on, SightWords.Words.in_x, 
                SightWords.Words.so, SightWords.Words.the, SightWords.Words.my
        };
        activities[7] = memory2;
        
        BingoActivity bingo = new BingoActivity();
        // The first argument, 1 here, is 2 in LevelThree and 3 in LevelFour; 16 is the same in all
        // three.
        bingo.WordList = SightWords.GetList(1, 16);
        activities[4] = bingo;
    }
    
    public IActivity GetActivity(int subActivityNum){
        return activities[subActivityNum];
    }
    
    public int NumActivities() {
        return activities.Length;
    }
    
    public WordScript[] GetWords(int subActivityNum) {
        return null;
    }
    
    public string SceneName(int subActivityNum) {
        return "underwater";
    }
}

/// <summary>
/// Five activities in a fixed order: word wheel, spelling, word search, memory and bingo, the same
/// order LevelFour uses.
/// </summary>
public class LevelThree : ILevel {
    private IActivity[] activities;
    
    public LevelThree() {
        // Five slots, so GameControl creates five activity entries for this level.
        activities = new IActivity[5];
        InitializeActivityData();
    }
    
    private void InitializeActivityData() {
        WordSearchActivity wordSearch = new WordSearchActivity();
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[]
            {new WordGrid.SearchWord("AT", false), 
                new WordGrid.SearchWord("SEE", false),
                    new WordGrid.SearchWord("HE", false),
                        new WordGrid.SearchWord("DO", false),
                            new WordGrid.SearchWord("YOU", false),
                                new WordGrid.SearchWord("AN", false)},
                                    new string[,] {
 {"G","S","E","E","D","A","N","J" },
 {"V","U","L","J","G","T","B","X" },
 {"B","E","K","L","O","M","L","Y" },
 {"D","B","Y","M","Q","N","E","O" },
 {"O","N","F","P","A","T","C","U" },
 {"V","T","P","F","H","S","N","E" },
 {"A","N","X","K","E","W","B","M" },
 {"E","S","A","T","Y","O","U","Z" }}, "underwater");
        
        MemoryActivity memory = new MemoryActivity();
        // Memory, spelling and word wheel all hold the same wordListTwo array instance, so a
        // change made through one is seen by all three.
        memory.WordList = SightWords.wordListTwo;
        
        BingoActivity bingo = new BingoActivity();
        bingo.WordList = SightWords.GetList(2, 16);
        
        SpellingActivity spell = new SpellingActivity();
        spell.WordList = SightWords.wordListTwo;
        
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = SightWords.wordListTwo;

        // Assigned in play order after construction, unlike in LevelOne and LevelTwo.
        activities[0] = wordWheel;
        activities[1] = spell;
        activities[2] = wordSearch;
        activities[3] = memory;
        activities[4] = bingo;
    }
    
    public IActivity GetActivity(int subActivityNum){
        return activities[subActivityNum];
    }
    
    public int NumActivities() {
        return activities.Length;
    }
    
    public WordScript[] GetWords(int subActivityNum) {
        return null;
    }
    
    public string SceneName(int subActivityNum) {
        return "underwater";
    }
}

public class LevelFour : ILevel {
    private IActivity[] activities;
    
    public LevelFour() {
        activities = new IActivity[5];
        InitializeActivityData();
    }

    private void InitializeActivityData() {
        WordSearchActivity wordSearch = new WordSearchActivity();
        // The search words are the five spelling words plus THIS.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[]
            {new WordGrid.SearchWord("CAN", false), 
                new WordGrid.SearchWord("NO", false),
                    new WordGrid.SearchWord("AM", false),
                        new WordGrid.SearchWord("WENT", false),
                            new WordGrid.SearchWord("ARE", false),
                                new WordGrid.SearchWord("THIS", false)},
                                    new string[,] {
 {"B","S","C","B","D","Y","W","E" },
 {"D","U","A","D","B","T","E","B" },
 {"S","E","N","L","O","M","N","E" },
 {"A","M","S","M","H","F","T","A" },
 {"N","B","F","P","K","T","C","L" },
 {"U","T","L","C","H","W","N","O" },
 {"A","X","A","R","E","W","D","F" },
 {"T","H","I","S","K","I","Q","X" }}, "underwater");
        
        MemoryActivity memory = new MemoryActivity();
        memory.WordList = SightWords.wordListThree;
        
        BingoActivity bingo = new BingoActivity();
        bingo.WordList = SightWords.GetList(3, 16);
        
        SpellingActivity spell = new SpellingActivity();
        // Spelling gets its own five-word array, while the wheel and memory share wordListThree.
        spell.WordList = new SightWords.Words[] {
            SightWords.Words.can, SightWords.Words.no, SightWords.Words.am, 
                SightWords.Words.went, SightWords.Words.are}; 
        
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = SightWords.wordListThree;
        
        activities[0] = wordWheel;
        activities[1] = spell;
        activities[2] = wordSearch;
        activities[3] = memory;
        activities[4] = bingo;
    }
    
    /// <summary>
    /// Same bounds as LevelOne.GetActivity, with valid indexes 0 to 4 here.
    /// </summary>
    public IActivity GetActivity(int subActivityNum){
        return activities[subActivityNum];
    }
    
    public int NumActivities() {
        return activities.Length;
    }
    
    public WordScript[] GetWords(int subActivityNum) {
        return null;
    }
    
    public string SceneName(int subActivityNum) {
        return "underwater";
    }
}
