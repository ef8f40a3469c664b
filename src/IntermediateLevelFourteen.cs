using UnityEngine;

/// <summary>
/// Builds this level's eleven activities once, in the constructor, all set in the underwater scene.
/// </summary>
public class IntermediateLevelFourteen : ILevel
{
    /// <summary>
    /// Its length is the count that NumActivities reports.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelFourteen()
    {
        // Must equal the eleven slot assignments made at the end of initialization, or slots go
        // null or assignment throws.
        activities = new IActivity[11];
        InitializeActivityDataLevelFourteen();
    }


    /// <summary>
    /// Group one (story, left, don't, few, while) serves e, a and g; spelling j and search c use
    /// subsets of it. Group two (along, might, close, something, seemed) serves f, k, b, d and h.
    /// </summary>
    private void InitializeActivityDataLevelFourteen()
    {
        TruckActivity a = new TruckActivity();
        a.Problems = new ProblemSet();
        // The text "don't" keeps its apostrophe here, whereas the enum member is spelled dont. The
        // sixth entry in each row comes from another set.
        a.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"story", "left", "don't", "few", "while", "eyes"}, string.Empty),
            new Problem(string.Empty, new string[] {"left", "story", "don't", "few", "while", "light"}, string.Empty),
            new Problem(string.Empty, new string[] {"don't", "left", "story", "few", "while", "thought"}, string.Empty),
            new Problem(string.Empty, new string[] {"few", "don't", "left", "story", "while", "head"}, string.Empty),
            new Problem(string.Empty, new string[] {"while", "few", "don't", "left", "story", "under"}, string.Empty)
        });

        TruckActivity b = new TruckActivity();
        b.Problems = new ProblemSet();
        b.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"along", "might", "close", "something", "seemed", "story"}, string.Empty),
            new Problem(string.Empty, new string[] {"might", "along", "close", "something", "seemed", "left"}, string.Empty),
            new Problem(string.Empty, new string[] {"close", "might", "along", "something", "seemed", "don't"}, string.Empty),
            new Problem(string.Empty, new string[] {"something", "close", "might", "along", "seemed", "few"}, string.Empty),
            new Problem(string.Empty, new string[] {"seemed", "something", "close", "might", "along", "while"}, string.Empty)
        });

        WordSearchActivity c = new WordSearchActivity();
        // Words are uppercase to match the 10 by 10 uppercase grid cells.
        c.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("STORY", false),
                new WordGrid.SearchWord("LEFT", false),
                new WordGrid.SearchWord("FEW", false),
                new WordGrid.SearchWord("WHILE", false),
                new WordGrid.SearchWord("EYES", false),
                new WordGrid.SearchWord("LIGHT", false)},

            new string[,] { { "T", "M", "Y", "I", "W", "Q", "H", "H", "C", "U" },
                            { "L", "O", "B", "V", "B", "H", "M", "X", "O", "F" },
                            { "I", "Y", "A", "A", "G", "C", "I", "Y", "G", "H" },
                            { "G", "U", "P", "V", "Q", "M", "C", "L", "V", "S" },
                            { "H", "E", "K", "L", "P", "D", "B", "N", "E", "C" },
                            { "T", "N", "F", "E", "W", "S", "L", "W", "Y", "X" },
                            { "S", "W", "G", "F", "D", "K", "R", "P", "E", "N" },
                            { "I", "W", "P", "T", "A", "H", "T", "K", "S", "P" },
                            { "L", "B", "J", "J", "X", "G", "V", "D", "Q", "S" },
                            { "B", "C", "A", "I", "N", "S", "T", "O", "R", "Y" }}, "underwater");

        WordSearchActivity d = new WordSearchActivity();
        d.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("ALONG", false),
                new WordGrid.SearchWord("MIGHT", false),
                new WordGrid.SearchWord("CLOSE", false),
                new WordGrid.SearchWord("SOMETHING", false),
                new WordGrid.SearchWord("SEEMED", false),
                new WordGrid.SearchWord("STORY", false)},
            new string[,] { { "B", "C", "P", "N", "J", "G", "F", "I", "M", "S" },
                            { "M", "U", "L", "D", "P", "B", "Y", "O", "P", "O" },
                            { "W", "S", "T", "O", "R", "Y", "Y", "R", "L", "M" },
                            { "C", "E", "X", "K", "S", "J", "A", "I", "P", "E" },
                            { "W", "E", "L", "E", "V", "E", "U", "Z", "Z", "T" },
                            { "U", "M", "K", "J", "T", "J", "G", "F", "O", "H" },
                            { "U", "E", "F", "H", "K", "E", "Y", "S", "R", "I" },
                            { "E", "D", "G", "C", "V", "M", "D", "T", "R", "N" },
                            { "E", "I", "J", "H", "P", "A", "L", "O", "N", "G" },
                            { "M", "T", "K", "N", "E", "Z", "A", "J", "E", "Z" }}, "underwater");

        WordWheelActivity e = new WordWheelActivity();
        // The members dont and while_x stand for "don't" and "while"; those names stay valid
        // identifiers even though the words are not.
        e.WordList = new SightWords.Words[] { SightWords.Words.story, SightWords.Words.left, SightWords.Words.dont, 
                                                SightWords.Words.few, SightWords.Words.while_x};

        WordWheelActivity f = new WordWheelActivity();
        f.WordList = new SightWords.Words[] { SightWords.Words.along, SightWords.Words.might, SightWords.Words.close,
                                               SightWords.Words.something, SightWords.Words.seemed};

        MemoryActivity g = new MemoryActivity();
        g.WordList = new SightWords.Words[] { SightWords.Words.story, SightWords.Words.left, SightWords.Words.dont, 
                                                SightWords.Words.few, SightWords.Words.while_x, SightWords.Words.thought};

        MemoryActivity h = new MemoryActivity();
        h.WordList = new SightWords.Words[] { SightWords.Words.along, SightWords.Words.might, SightWords.Words.close,
                                               SightWords.Words.something, SightWords.Words.seemed, SightWords.Words.head};

        BingoActivity i = new BingoActivity();
        // Arguments 14 and 16: 14 is the level number, and 16 matches the other levels. The MixUp
        // shuffle means the bingo order can vary per construction.
        i.WordList = SightWords.MixUp(SightWords.GetList(14, 16));

        SpellingActivity j = new SpellingActivity();
        j.WordList = new SightWords.Words[] { SightWords.Words.story, SightWords.Words.left, 
                                                SightWords.Words.few, SightWords.Words.while_x };

        SpellingActivity k = new SpellingActivity();
        k.WordList = new SightWords.Words[] { SightWords.Words.along, SightWords.Words.might, SightWords.Words.close,
                                               SightWords.Words.something, SightWords.Words.seemed};

        // Slots 0 to 4 hold group one as wheel, spelling, truck, memory and search. Slots 5 to 10
        // hold group two as wheel, spelling, truck, bingo, search and memory.
        activities[0] = e;
        activities[1] = j;
        activities[2] = a;
        activities[3] = g;
        activities[4] = c;
        activities[5] = f;
        activities[6] = k;
        activities[7] = b;
        activities[8] = i;
        activities[9] = d;
        activities[10] = h;
    }


    /// <summary>
    /// Unchecked. Out-of-range indexes throw IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }


    public int NumActivities()
    {
        return activities.Length;
    }


    /// <summary>
    /// Always returns null.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }


    /// <summary>
    /// The index has no effect on the scene name returned.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }
}
