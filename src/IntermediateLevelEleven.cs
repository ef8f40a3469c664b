using UnityEngine;

/// <summary>
/// Level definition built once at construction. Each activity is a separate instance created here,
/// and all of them use the underwater scene.
/// </summary>
public class IntermediateLevelEleven : ILevel
{
    /// <summary>
    /// Its length becomes NumActivities, so it has to match the eleven slots assigned during
    /// initialization.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelEleven()
    {
        // Must stay equal to the eleven assignments below. Extra length would leave null entries;
        // less length throws when slot 10 is assigned.
        activities = new IActivity[11];
        InitializeActivityDataLevelEleven();
    }


    /// <summary>
    /// Group one (found, study, still, learn, should) drives e, j, a, g and c. Group two (world,
    /// high, every, near, add) drives f, k, b, d and h.
    /// </summary>
    private void InitializeActivityDataLevelEleven()
    {
        TruckActivity a = new TruckActivity();
        a.Problems = new ProblemSet();
        // Every row holds the five group words, with a different one leading each time. The sixth
        // entry is a word from another set.
        a.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"found", "study", "still", "learn", "should", "point"}, string.Empty),
            new Problem(string.Empty, new string[] {"study", "still", "found", "learn", "should", "page"}, string.Empty),
            new Problem(string.Empty, new string[] {"still", "learn", "should", "found", "study", "answer"}, string.Empty),
            new Problem(string.Empty, new string[] {"learn", "should", "still", "found", "study", "house"}, string.Empty),
            new Problem(string.Empty, new string[] {"should", "found", "study", "still", "learn", "mother"}, string.Empty)
        });

        TruckActivity b = new TruckActivity();
        b.Problems = new ProblemSet();
        b.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"world", "high", "every", "near", "add", "found"}, string.Empty),
            new Problem(string.Empty, new string[] {"high", "world", "every", "near", "add", "should"}, string.Empty),
            new Problem(string.Empty, new string[] {"every", "world", "high", "near", "add", "learn"}, string.Empty),
            new Problem(string.Empty, new string[] {"near", "world", "high", "every", "add", "study"}, string.Empty),
            new Problem(string.Empty, new string[] {"add", "world", "high", "every", "near", "found"}, string.Empty)
        });

        WordSearchActivity c = new WordSearchActivity();
        // The search words are uppercase so they match the one-letter uppercase cells of the 10 by
        // 10 grid.
        c.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("FOUND", false),
                new WordGrid.SearchWord("STUDY", false),
                new WordGrid.SearchWord("STILL", false),
                new WordGrid.SearchWord("LEARN", false),
                new WordGrid.SearchWord("SHOULD", false),
                new WordGrid.SearchWord("POINT", false)},

            new string[,] { { "I", "S", "T", "U", "D", "Y", "N", "S", "V", "N" },
                            { "N", "H", "L", "K", "P", "V", "U", "T", "H", "B" },
                            { "F", "O", "F", "Q", "V", "K", "Y", "I", "X", "A" },
                            { "Q", "U", "T", "O", "T", "D", "A", "L", "P", "H" },
                            { "W", "L", "J", "B", "U", "P", "U", "L", "R", "T" },
                            { "U", "D", "Z", "T", "D", "N", "S", "K", "X", "H" },
                            { "P", "O", "I", "N", "T", "I", "D", "A", "B", "R" },
                            { "Z", "L", "V", "Y", "A", "Q", "A", "Q", "G", "P" },
                            { "N", "B", "M", "V", "I", "L", "E", "A", "R", "N" },
                            { "H", "D", "D", "J", "Y", "X", "H", "Q", "H", "G" }}, "underwater");

        WordSearchActivity d = new WordSearchActivity();
        d.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("WORLD", false),
                new WordGrid.SearchWord("HIGH", false),
                new WordGrid.SearchWord("EVERY", false),
                new WordGrid.SearchWord("NEAR", false),
                new WordGrid.SearchWord("ADD", false),
                new WordGrid.SearchWord("LEARN", false)},
            new string[,] { { "X", "L", "E", "A", "R", "N", "Q", "R", "W", "W" },
                            { "Q", "U", "X", "D", "W", "C", "Q", "E", "W", "O" },
                            { "N", "T", "O", "D", "T", "L", "T", "F", "P", "R" },
                            { "P", "E", "X", "K", "C", "P", "R", "Z", "K", "L" },
                            { "F", "O", "A", "K", "Q", "Y", "R", "H", "Y", "D" },
                            { "S", "W", "D", "R", "K", "D", "N", "K", "K", "B" },
                            { "P", "E", "V", "E", "R", "Y", "H", "H", "Q", "L" },
                            { "L", "F", "J", "F", "D", "C", "K", "D", "T", "E" },
                            { "N", "D", "D", "J", "Q", "H", "I", "G", "H", "H" },
                            { "O", "F", "E", "S", "F", "J", "F", "N", "Z", "K" }}, "underwater");

        WordWheelActivity e = new WordWheelActivity();
        e.WordList = new SightWords.Words[] { SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, 
                                                SightWords.Words.learn, SightWords.Words.should};

        WordWheelActivity f = new WordWheelActivity();
        f.WordList = new SightWords.Words[] { SightWords.Words.world, SightWords.Words.high, SightWords.Words.every,
                                               SightWords.Words.near, SightWords.Words.add};

        MemoryActivity g = new MemoryActivity();
        g.WordList = new SightWords.Words[] { SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, 
                                                SightWords.Words.learn, SightWords.Words.should, SightWords.Words.house};

        MemoryActivity h = new MemoryActivity();
        h.WordList = new SightWords.Words[] { SightWords.Words.world, SightWords.Words.high, SightWords.Words.every,
                                               SightWords.Words.near, SightWords.Words.add, SightWords.Words.should};

        BingoActivity i = new BingoActivity();
        // Arguments 11 and 16: the first equals this level's number, and 16 is shared by all five
        // levels. MixUp shuffles the list, so a new level object may give a different bingo order.
        i.WordList = SightWords.MixUp(SightWords.GetList(11, 16));

        SpellingActivity j = new SpellingActivity();
        j.WordList = new SightWords.Words[] { SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, 
                                                SightWords.Words.learn, SightWords.Words.should };

        SpellingActivity k = new SpellingActivity();
        k.WordList = new SightWords.Words[] { SightWords.Words.world, SightWords.Words.high, SightWords.Words.every,
                                               SightWords.Words.near, SightWords.Words.add};

        // Slots 0 to 4 give group one as wheel, spelling, truck, memory and search. Slots 5 to 10
        // give group two as wheel, spelling, truck, bingo, search and memory.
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
    /// The index is not checked. Values outside 0 to 10 throw IndexOutOfRangeException.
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
    /// Returns null for every index, so callers have to handle a null array.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }


    /// <summary>
    /// Independent of the index: all eleven activities share one scene.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }
}
