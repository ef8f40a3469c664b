/*
 * Builds the eleven activities of one underwater level and hands them out by index through the
 * ILevel methods. The constructor fills the activities array once through
 * InitializeActivityDataLevelEleven, and the getters only read it after that. Every word list,
 * problem row and letter grid is written out in code except the bingo list, which SightWords
 * produces through GetList and MixUp.
 */
using UnityEngine;

public class IntermediateLevelEleven : ILevel
{
    /// <summary>
    /// Its length is what NumActivities reports, so it has to stay equal to the number of slots the
    /// initializer fills.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelEleven()
    {
        // Created before the initializer runs, because that method writes slots 0 to 10 and would
        // throw on a missing or shorter array.
        activities = new IActivity[11];
        InitializeActivityDataLevelEleven();
    }


    /// <summary>
    /// Group one (found, study, still, learn, should) drives the first activities. Group two (world,
    /// high, every, near, add) drives the second ones.
    /// </summary>
    private void InitializeActivityDataLevelEleven()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Each row passes empty strings around six words. Across the five rows each group word
        // comes first once, in group order. The sixth word is from outside the group, for example
        // point in the first row.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"found", "study", "still", "learn", "should", "point"}, string.Empty),
            new Problem(string.Empty, new string[] {"study", "still", "found", "learn", "should", "page"}, string.Empty),
            new Problem(string.Empty, new string[] {"still", "learn", "should", "found", "study", "answer"}, string.Empty),
            new Problem(string.Empty, new string[] {"learn", "should", "still", "found", "study", "house"}, string.Empty),
            new Problem(string.Empty, new string[] {"should", "found", "study", "still", "learn", "mother"}, string.Empty)
        });

        TruckActivity truck2 = new TruckActivity();
        truck2.Problems = new ProblemSet();
        // Same layout for group two, with the sixth words taken from group one; found ends both
        // the first and the last row.
        truck2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"world", "high", "every", "near", "add", "found"}, string.Empty),
            new Problem(string.Empty, new string[] {"high", "world", "every", "near", "add", "should"}, string.Empty),
            new Problem(string.Empty, new string[] {"every", "world", "high", "near", "add", "learn"}, string.Empty),
            new Problem(string.Empty, new string[] {"near", "world", "high", "every", "add", "study"}, string.Empty),
            new Problem(string.Empty, new string[] {"add", "world", "high", "every", "near", "found"}, string.Empty)
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Holds the five group words plus POINT, over a 10 by 10 grid of one-letter strings; for
        // example, STUDY runs across row 0 from column 1.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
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

        WordSearchActivity wordSearch2 = new WordSearchActivity();
        // Holds group two plus LEARN; LEARN runs across row 0 from column 1, and EVERY runs across
        // row 6 from column 1.
        wordSearch2.Grid = new WordGrid(new WordGrid.SearchWord[] {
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

        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] { SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, 
                                                SightWords.Words.learn, SightWords.Words.should};

        WordWheelActivity wordWheel2 = new WordWheelActivity();
        wordWheel2.WordList = new SightWords.Words[] { SightWords.Words.world, SightWords.Words.high, SightWords.Words.every,
                                               SightWords.Words.near, SightWords.Words.add};

        MemoryActivity memory = new MemoryActivity();
        // The memory lists hold the five group words plus one extra word: house here, and should
        // in memory2.
        memory.WordList = new SightWords.Words[] { SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, 
                                                SightWords.Words.learn, SightWords.Words.should, SightWords.Words.house};

        MemoryActivity memory2 = new MemoryActivity();
        memory2.WordList = new SightWords.Words[] { SightWords.Words.world, SightWords.Words.high, SightWords.Words.every,
                                               SightWords.Words.near, SightWords.Words.add, SightWords.Words.should};

        BingoActivity bingo = new BingoActivity();
        // This is the only list not written out. GetList receives 11, the level number in the
        // class name, and 16, and MixUp is applied to its result before the list is stored.
        bingo.WordList = SightWords.MixUp(SightWords.GetList(11, 16));

        SpellingActivity spell = new SpellingActivity();
        // The spelling lists repeat the wheel lists word for word.
        spell.WordList = new SightWords.Words[] { SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, 
                                                SightWords.Words.learn, SightWords.Words.should };

        SpellingActivity spell2 = new SpellingActivity();
        spell2.WordList = new SightWords.Words[] { SightWords.Words.world, SightWords.Words.high, SightWords.Words.every,
                                               SightWords.Words.near, SightWords.Words.add};

        // Slots 0 to 4 hold the group-one wheel, spelling, truck, memory and search. Slots 5 to 7
        // hold the group-two wheel, spelling and truck, slot 8 holds bingo, and slots 9 and 10
        // hold the group-two search and memory. All eleven slots are filled, so GetActivity never
        // returns null.
        activities[0] = wordWheel;
        activities[1] = spell;
        activities[2] = truck;
        activities[3] = memory;
        activities[4] = wordSearch;
        activities[5] = wordWheel2;
        activities[6] = spell2;
        activities[7] = truck2;
        activities[8] = bingo;
        activities[9] = wordSearch2;
        activities[10] = memory2;
    }


    /// <summary>
    /// There is no bounds check, so an index outside 0 to 10, such as 11 or -1, throws
    /// IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }


    /// <summary>
    /// Always 11, the array length set in the constructor.
    /// </summary>
    public int NumActivities()
    {
        return activities.Length;
    }


    /// <summary>
    /// Returns null for every slot, so reading the result without a null check throws
    /// NullReferenceException.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }


    /// <summary>
    /// Ignores the index and returns the same scene name that each WordGrid here is built with.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }
}
