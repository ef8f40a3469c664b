/*
 * Assembles the eleven activities of an underwater level and lets ILevel callers fetch them by
 * index. The constructor allocates the activities array and then calls
 * InitializeActivityDataLevelTwelve, which stores every activity; the getters only read the array
 * afterwards. Apart from bingo, whose list comes from SightWords.GetList and MixUp, all words and
 * letter grids are literal data.
 */
using UnityEngine;

public class IntermediateLevelTwelve : ILevel
{
    /// <summary>
    /// Its length is the count that NumActivities returns, so the array must match the eleven slots
    /// written in the initializer.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelTwelve()
    {
        // Allocated before the initializer is called, since that method assigns slots 0 to 10 and
        // would throw without room for them.
        activities = new IActivity[11];
        InitializeActivityDataLevelTwelve();
    }


    /// <summary>
    /// Group one (food, between, own, below, country) is used by the first activities. Group two
    /// (plants, last, school, father, keep) is used by the second ones.
    /// </summary>
    private void InitializeActivityDataLevelTwelve()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Each row passes empty strings before and after six words. The first word steps through
        // the group from food to country. The sixth word comes from outside the group: world,
        // high, every, near, then add.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"food", "between", "own", "below", "country", "world"}, string.Empty),
            new Problem(string.Empty, new string[] {"between", "food", "own", "below", "country", "high"}, string.Empty),
            new Problem(string.Empty, new string[] {"own", "food", "between", "below", "country", "every"}, string.Empty),
            new Problem(string.Empty, new string[] {"below", "food", "between", "own", "country", "near"}, string.Empty),
            new Problem(string.Empty, new string[] {"country", "food", "between", "own", "below", "add"}, string.Empty)
        });

        TruckActivity truck2 = new TruckActivity();
        truck2.Problems = new ProblemSet();
        // The group-two rows end with the group-one words in order: food, between, own, below,
        // then country.
        truck2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"plants", "last", "school", "father", "keep", "food"}, string.Empty),
            new Problem(string.Empty, new string[] {"last", "plants", "school", "father", "keep", "between"}, string.Empty),
            new Problem(string.Empty, new string[] {"school", "plants", "last", "father", "keep", "own"}, string.Empty),
            new Problem(string.Empty, new string[] {"father", "plants", "last", "school", "keep", "below"}, string.Empty),
            new Problem(string.Empty, new string[] {"keep", "plants", "last", "school", "father", "country"}, string.Empty)
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Holds group one plus EVERY. FOOD runs across row 3 from column 2, and EVERY runs across
        // row 9 from column 5.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("FOOD", false),
                new WordGrid.SearchWord("BETWEEN", false),
                new WordGrid.SearchWord("OWN", false),
                new WordGrid.SearchWord("BELOW", false),
                new WordGrid.SearchWord("COUNTRY", false),
                new WordGrid.SearchWord("EVERY", false)},

            new string[,] { { "M", "A", "N", "S", "Q", "Y", "O", "D", "Y", "B" },
                            { "M", "B", "R", "X", "A", "V", "W", "G", "T", "E" },
                            { "P", "E", "B", "C", "X", "A", "N", "J", "A", "L" },
                            { "L", "T", "F", "O", "O", "D", "L", "V", "V", "O" },
                            { "G", "W", "T", "X", "R", "U", "Q", "E", "O", "W" },
                            { "M", "E", "O", "I", "T", "N", "N", "N", "H", "K" },
                            { "T", "E", "R", "L", "Z", "W", "E", "T", "E", "F" },
                            { "P", "N", "V", "S", "W", "R", "G", "C", "R", "Q" },
                            { "F", "B", "K", "E", "L", "Q", "Q", "G", "O", "Y" },
                            { "R", "P", "K", "Z", "R", "E", "V", "E", "R", "Y" }}, "underwater");

        WordSearchActivity wordSearch2 = new WordSearchActivity();
        // Holds group two plus BETWEEN. SCHOOL runs down column 0 from row 0, FATHER runs across
        // row 3 from column 1, and PLANTS runs across row 7 from column 3.
        wordSearch2.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("PLANTS", false),
                new WordGrid.SearchWord("LAST", false),
                new WordGrid.SearchWord("SCHOOL", false),
                new WordGrid.SearchWord("FATHER", false),
                new WordGrid.SearchWord("KEEP", false),
                new WordGrid.SearchWord("BETWEEN", false)},
            new string[,] { { "S", "J", "R", "Q", "S", "K", "H", "O", "L", "F" },
                            { "C", "R", "F", "S", "D", "P", "C", "X", "A", "A" },
                            { "H", "Z", "G", "U", "U", "K", "N", "T", "S", "V" },
                            { "O", "F", "A", "T", "H", "E", "R", "I", "T", "F" },
                            { "O", "H", "E", "B", "E", "E", "H", "T", "S", "U" },
                            { "L", "K", "C", "W", "Q", "P", "E", "M", "F", "E" },
                            { "S", "W", "T", "J", "J", "S", "Q", "R", "E", "K" },
                            { "G", "E", "T", "P", "L", "A", "N", "T", "S", "U" },
                            { "B", "F", "L", "Q", "T", "A", "I", "D", "I", "S" },
                            { "C", "K", "J", "D", "Y", "K", "C", "P", "W", "V" }}, "underwater");

        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] { SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, 
                                                SightWords.Words.below, SightWords.Words.country};

        WordWheelActivity wordWheel2 = new WordWheelActivity();
        wordWheel2.WordList = new SightWords.Words[] { SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school,
                                               SightWords.Words.father, SightWords.Words.keep};

        MemoryActivity memory = new MemoryActivity();
        // Adds near to the five group words. memory2 adds country.
        memory.WordList = new SightWords.Words[] { SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, 
                                                SightWords.Words.below, SightWords.Words.country, SightWords.Words.near};

        MemoryActivity memory2 = new MemoryActivity();
        memory2.WordList = new SightWords.Words[] { SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school,
                                               SightWords.Words.father, SightWords.Words.keep, SightWords.Words.country};

        BingoActivity bingo = new BingoActivity();
        // GetList is passed 12, the level number in the class name, and 16, and MixUp is applied
        // before the result is stored.
        bingo.WordList = SightWords.MixUp(SightWords.GetList(12, 16));

        SpellingActivity spell = new SpellingActivity();
        // Identical to the first wheel list. spell2 is identical to wheel2.
        spell.WordList = new SightWords.Words[] { SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, 
                                                SightWords.Words.below, SightWords.Words.country };

        SpellingActivity spell2 = new SpellingActivity();
        spell2.WordList = new SightWords.Words[] { SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school,
                                               SightWords.Words.father, SightWords.Words.keep};

        // Slots 0 to 4 take group one's wheel, spelling, truck, memory and search. Slots 5 to 7
        // take group two's wheel, spelling and truck, slot 8 takes bingo, and slots 9 and 10 take
        // group two's search and memory. Every index from 0 to 10 ends up non-null.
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
    /// Uses the index unchecked, so GetActivity(11) or a negative index throws
    /// IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }


    public int NumActivities()
    {
        // Returns 11, the fixed array length.
        return activities.Length;
    }


    public WordScript[] GetWords(int subActivityNum)
    {
        // Returns null for any index. Callers have to treat a null result as no words.
        return null;
    }


    public string SceneName(int subActivityNum)
    {
        // Returns the scene name without looking at the index. It is the same name that both
        // WordGrid constructors receive.
        return "underwater";
    }
}
