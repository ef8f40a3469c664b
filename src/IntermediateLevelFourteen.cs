/*
 * Sets up a fixed sequence of eleven underwater activities and answers ILevel queries about it.
 * The construction order matters: the array is sized first, then
 * InitializeActivityDataLevelFourteen writes every slot, and GetActivity, NumActivities and
 * SceneName only read from it afterwards. Only the bingo list is computed, through
 * SightWords.GetList and MixUp; everything else is literal data.
 */
using UnityEngine;

public class IntermediateLevelFourteen : ILevel
{
    /// <summary>
    /// Holds the eleven activities, filled once by the constructor. NumActivities returns its
    /// length, so it must stay in step with the slot assignments.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelFourteen()
    {
        // Must come before the initializer call, since the initializer indexes into this array up
        // to slot 10.
        activities = new IActivity[11];
        InitializeActivityDataLevelFourteen();
    }


    /// <summary>
    /// Group one (story, left, don't, few, while) serves the first wheel, truck and memory; the
    /// first spelling and search use subsets of it. Group two (along, might, close, something,
    /// seemed) serves the second ones.
    /// </summary>
    private void InitializeActivityDataLevelFourteen()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // In each row the five group words come first, and each word leads one row in turn. The
        // sixth word comes from the eyes, light, thought, head, under set. The first and third
        // arguments are empty strings.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"story", "left", "don't", "few", "while", "eyes"}, string.Empty),
            new Problem(string.Empty, new string[] {"left", "story", "don't", "few", "while", "light"}, string.Empty),
            new Problem(string.Empty, new string[] {"don't", "left", "story", "few", "while", "thought"}, string.Empty),
            new Problem(string.Empty, new string[] {"few", "don't", "left", "story", "while", "head"}, string.Empty),
            new Problem(string.Empty, new string[] {"while", "few", "don't", "left", "story", "under"}, string.Empty)
        });

        TruckActivity truck2 = new TruckActivity();
        truck2.Problems = new ProblemSet();
        // Mirrors the first truck for group two. The sixth words are the group-one words, in
        // order: story, left, don't, few and while.
        truck2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"along", "might", "close", "something", "seemed", "story"}, string.Empty),
            new Problem(string.Empty, new string[] {"might", "along", "close", "something", "seemed", "left"}, string.Empty),
            new Problem(string.Empty, new string[] {"close", "might", "along", "something", "seemed", "don't"}, string.Empty),
            new Problem(string.Empty, new string[] {"something", "close", "might", "along", "seemed", "few"}, string.Empty),
            new Problem(string.Empty, new string[] {"seemed", "something", "close", "might", "along", "while"}, string.Empty)
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Holds four group words, leaving out DON'T, plus EYES and LIGHT. STORY runs across row 9
        // from column 5, and FEW runs across row 5 from column 2.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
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

        WordSearchActivity wordSearch2 = new WordSearchActivity();
        // Holds group two plus STORY. SOMETHING runs down column 9 from row 0, and ALONG runs
        // across row 8 from column 5.
        wordSearch2.Grid = new WordGrid(new WordGrid.SearchWord[] {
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

        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] { SightWords.Words.story, SightWords.Words.left, SightWords.Words.dont, 
                                                SightWords.Words.few, SightWords.Words.while_x};

        WordWheelActivity wordWheel2 = new WordWheelActivity();
        wordWheel2.WordList = new SightWords.Words[] { SightWords.Words.along, SightWords.Words.might, SightWords.Words.close,
                                               SightWords.Words.something, SightWords.Words.seemed};

        MemoryActivity memory = new MemoryActivity();
        // Holds the group words plus thought. memory2 adds head instead.
        memory.WordList = new SightWords.Words[] { SightWords.Words.story, SightWords.Words.left, SightWords.Words.dont, 
                                                SightWords.Words.few, SightWords.Words.while_x, SightWords.Words.thought};

        MemoryActivity memory2 = new MemoryActivity();
        memory2.WordList = new SightWords.Words[] { SightWords.Words.along, SightWords.Words.might, SightWords.Words.close,
                                               SightWords.Words.something, SightWords.Words.seemed, SightWords.Words.head};

        BingoActivity bingo = new BingoActivity();
        // GetList gets 14, the number in the class name, and 16, and MixUp is applied to the
        // result before the list is stored.
        bingo.WordList = SightWords.MixUp(SightWords.GetList(14, 16));

        SpellingActivity spell = new SpellingActivity();
        // Lists only four words: SightWords.Words.dont is left out here, although it is in the
        // wheel and memory lists.
        spell.WordList = new SightWords.Words[] { SightWords.Words.story, SightWords.Words.left, 
                                                SightWords.Words.few, SightWords.Words.while_x };

        SpellingActivity spell2 = new SpellingActivity();
        spell2.WordList = new SightWords.Words[] { SightWords.Words.along, SightWords.Words.might, SightWords.Words.close,
                                               SightWords.Words.something, SightWords.Words.seemed};

        // Keeps the same slot layout as the other levels: group-one activities fill slots 0 to 4,
        // the group-two wheel, spelling and truck fill slots 5 to 7, bingo fills slot 8, and the
        // group-two search and memory fill slots 9 and 10.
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
    /// Indexes the array directly, so an index of 11 or more, or below 0, throws
    /// IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }


    /// <summary>
    /// Returns 11 for this level.
    /// </summary>
    public int NumActivities()
    {
        return activities.Length;
    }


    /// <summary>
    /// Returns null no matter which index is passed in.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }


    /// <summary>
    /// Returns the same scene name for every index, matching the scene name passed to both WordGrid
    /// constructors.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }
}
