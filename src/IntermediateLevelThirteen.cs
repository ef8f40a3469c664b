/*
 * Defines one underwater level as eleven prebuilt activities and serves them to ILevel callers by
 * index. InitializeActivityDataLevelThirteen runs once from the constructor and stores each
 * activity in its slot, after which the getters only read. Everything is fixed data except the
 * bingo word list, which comes from SightWords.GetList followed by MixUp.
 */
using UnityEngine;

public class IntermediateLevelThirteen : ILevel
{
    /// <summary>
    /// NumActivities reports this array's length, so the array has to hold exactly the eleven
    /// activities that the initializer assigns.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelThirteen()
    {
        // Sized first, because the initializer writes slots 0 to 10 directly and would throw on a
        // smaller array.
        activities = new IActivity[11];
        InitializeActivityDataLevelThirteen();
    }


    /// <summary>
    /// Group one (trees, never, started, city, earth) feeds the first activities. Group two (eyes,
    /// light, thought, head, under) feeds the second ones.
    /// </summary>
    private void InitializeActivityDataLevelThirteen()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Each row leads with a different group word, in group order from trees to earth, and ends
        // with a word from outside the group: food, between, own, below, then country.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"trees", "never", "started", "city", "earth", "food"}, string.Empty),
            new Problem(string.Empty, new string[] {"never", "trees", "started", "city", "earth", "between"}, string.Empty),
            new Problem(string.Empty, new string[] {"started", "trees", "never", "city", "earth", "own"}, string.Empty),
            new Problem(string.Empty, new string[] {"city", "trees", "never", "started", "earth", "below"}, string.Empty),
            new Problem(string.Empty, new string[] {"earth", "trees", "never", "started", "city", "country"}, string.Empty)
        });

        TruckActivity truck2 = new TruckActivity();
        truck2.Problems = new ProblemSet();
        // Group-two rows also lead with each group word in turn, from eyes to under. The first row
        // ends with trees.
        truck2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"eyes", "light", "thought", "head", "under", "trees"}, string.Empty),
            new Problem(string.Empty, new string[] {"light", "eyes", "thought", "head", "under", "never"}, string.Empty),
            new Problem(string.Empty, new string[] {"thought", "light", "eyes", "head", "under", "started"}, string.Empty),
            new Problem(string.Empty, new string[] {"head", "thought", "light", "eyes", "city", "under"}, string.Empty),
            new Problem(string.Empty, new string[] {"under", "head", "thought", "light", "eyes", "earth"}, string.Empty)
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Holds group one plus BELOW. TREES opens row 2, STARTED fills row 5 from column 0, and
        // EARTH runs across row 8 from column 4.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("TREES", false),
                new WordGrid.SearchWord("NEVER", false),
                new WordGrid.SearchWord("STARTED", false),
                new WordGrid.SearchWord("CITY", false),
                new WordGrid.SearchWord("EARTH", false),
                new WordGrid.SearchWord("BELOW", false)},

            new string[,] { { "Z", "P", "K", "E", "O", "C", "D", "H", "R", "B" },
                            { "W", "Y", "O", "N", "F", "W", "Y", "J", "W", "E" },
                            { "T", "R", "E", "E", "S", "N", "C", "J", "G", "L" },
                            { "H", "Z", "P", "V", "Q", "X", "Q", "I", "G", "O" },
                            { "T", "L", "H", "E", "S", "S", "S", "Y", "T", "W" },
                            { "S", "T", "A", "R", "T", "E", "D", "O", "N", "Y" },
                            { "H", "H", "U", "E", "X", "U", "T", "I", "O", "N" },
                            { "O", "D", "M", "U", "M", "P", "J", "S", "V", "R" },
                            { "M", "U", "W", "I", "E", "A", "R", "T", "H", "D" },
                            { "D", "X", "V", "K", "H", "M", "M", "V", "Z", "L" }}, "underwater");

        WordSearchActivity wordSearch2 = new WordSearchActivity();
        // Holds group two plus CITY. THOUGHT fills row 5 from column 0, UNDER runs across row 8
        // from column 3, and LIGHT runs down column 6 from row 1.
        wordSearch2.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("EYES", false),
                new WordGrid.SearchWord("LIGHT", false),
                new WordGrid.SearchWord("THOUGHT", false),
                new WordGrid.SearchWord("HEAD", false),
                new WordGrid.SearchWord("UNDER", false),
                new WordGrid.SearchWord("CITY", false)},
            new string[,] { { "F", "B", "E", "B", "A", "B", "H", "V", "B", "M" },
                            { "Q", "K", "H", "Y", "O", "C", "L", "J", "L", "Q" },
                            { "S", "Z", "F", "B", "E", "V", "I", "O", "O", "Q" },
                            { "U", "W", "O", "P", "N", "S", "G", "T", "Q", "B" },
                            { "E", "X", "S", "P", "Q", "W", "H", "V", "Y", "Z" },
                            { "T", "H", "O", "U", "G", "H", "T", "U", "V", "D" },
                            { "U", "E", "D", "F", "H", "B", "A", "K", "I", "S" },
                            { "K", "A", "O", "F", "S", "T", "Q", "C", "J", "Z" },
                            { "K", "D", "N", "U", "N", "D", "E", "R", "P", "D" },
                            { "M", "I", "V", "S", "S", "G", "S", "E", "D", "M" }}, "underwater");

        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] { SightWords.Words.trees, SightWords.Words.never, SightWords.Words.started, 
                                                SightWords.Words.city, SightWords.Words.earth};

        WordWheelActivity wordWheel2 = new WordWheelActivity();
        wordWheel2.WordList = new SightWords.Words[] { SightWords.Words.eyes, SightWords.Words.light, SightWords.Words.thought,
                                               SightWords.Words.head, SightWords.Words.under};

        MemoryActivity memory = new MemoryActivity();
        // Holds the five group words and every. memory2 ends with earth, which is a group-one
        // word.
        memory.WordList = new SightWords.Words[] { SightWords.Words.trees, SightWords.Words.never, SightWords.Words.started, 
                                                SightWords.Words.city, SightWords.Words.earth, SightWords.Words.every};

        MemoryActivity memory2 = new MemoryActivity();
        memory2.WordList = new SightWords.Words[] { SightWords.Words.eyes, SightWords.Words.light, SightWords.Words.thought,
                                               SightWords.Words.head, SightWords.Words.under, SightWords.Words.earth};

        BingoActivity bingo = new BingoActivity();
        // GetList receives 13, the number in the class name, and 16, and the result goes through
        // MixUp before it is stored.
        bingo.WordList = SightWords.MixUp(SightWords.GetList(13, 16));

        SpellingActivity spell = new SpellingActivity();
        // The same five words as the first wheel list. The same holds for spell2 and wheel2.
        spell.WordList = new SightWords.Words[] { SightWords.Words.trees, SightWords.Words.never, SightWords.Words.started, 
                                                SightWords.Words.city, SightWords.Words.earth };

        SpellingActivity spell2 = new SpellingActivity();
        spell2.WordList = new SightWords.Words[] { SightWords.Words.eyes, SightWords.Words.light, SightWords.Words.thought,
                                               SightWords.Words.head, SightWords.Words.under};

        // Slots 0 to 4 hold group one's wheel, spelling, truck, memory and search. Slots 5 to 7
        // hold group two's wheel, spelling and truck, slot 8 holds bingo, and slots 9 and 10 hold
        // group two's search and memory. All eleven slots get a value.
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
    /// Does no range check, so any index below 0 or above 10 throws IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }


    public int NumActivities()
    {
        // Always 11, since the array is never replaced after construction.
        return activities.Length;
    }


    public WordScript[] GetWords(int subActivityNum)
    {
        // Returns null for every index, so using the result without a null check throws
        // NullReferenceException.
        return null;
    }


    public string SceneName(int subActivityNum)
    {
        // Gives one scene name for all slots, the same string that both word grids receive.
        return "underwater";
    }
}
