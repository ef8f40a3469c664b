/*
 * Creates the eleven activities of this underwater level and exposes them by index for ILevel
 * callers. The constructor is the only writer: it allocates the array and calls
 * InitializeActivityDataLevelTen, which assigns every slot. Word lists, truck rows and search
 * grids are hard-coded, while bingo draws its list from SightWords.GetList and passes it through
 * MixUp.
 */
using UnityEngine;

public class IntermediateLevelTen : ILevel
{
    /// <summary>
    /// Read by GetActivity and NumActivities. Its length of 11 has to match the slot assignments
    /// made in the initializer.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelTen()
    {
        // Allocated ahead of the initializer, which stores into slots 0 to 10 and would throw if
        // the array were shorter or null.
        activities = new IActivity[11];
        InitializeActivityDataLevelTen();
    }


    /// <summary>
    /// The words come in two groups of five. The first group (off, spell, air, animals, house)
    /// feeds the first wheel, spelling, truck, memory and search. The second group (point, page,
    /// letters, mother, answer) feeds the second ones.
    /// </summary>
    private void InitializeActivityDataLevelTen()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Every row has empty first and last arguments and six words. The first word steps through
        // the group (off, spell, air, animals, house), and the sixth word comes from outside the
        // group: move, home, try, again, then picture.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"off", "spell", "air", "animals", "house", "move"}, string.Empty),
            new Problem(string.Empty, new string[] {"spell", "off", "air", "animals", "house", "home"}, string.Empty),
            new Problem(string.Empty, new string[] {"air", "animals", "house", "spell", "off", "try"}, string.Empty),
            new Problem(string.Empty, new string[] {"animals", "off", "spell", "air", "house", "again"}, string.Empty),
            new Problem(string.Empty, new string[] {"house", "off", "spell", "air", "animals", "picture"}, string.Empty)
        });

        TruckActivity truck2 = new TruckActivity();
        truck2.Problems = new ProblemSet();
        // The group-two rows end with the group-one words in reverse order: house, animals, spell,
        // air, then off.
        truck2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"point", "page", "letters", "mother", "answer", "house"}, string.Empty),
            new Problem(string.Empty, new string[] {"page", "point", "letters", "mother", "answer", "animals"}, string.Empty),
            new Problem(string.Empty, new string[] {"letters", "point", "page", "mother", "answer", "spell"}, string.Empty),
            new Problem(string.Empty, new string[] {"mother", "point", "page", "letters", "answer", "air"}, string.Empty),
            new Problem(string.Empty, new string[] {"answer", "point", "page", "letters", "mother", "off"}, string.Empty)
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Holds group one plus PICTURE. AIR opens row 0, OFF runs across row 9 from column 2, and
        // PICTURE runs down column 9 from row 2.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("OFF", false),
                new WordGrid.SearchWord("SPELL", false),
                new WordGrid.SearchWord("AIR", false),
                new WordGrid.SearchWord("ANIMALS", false),
                new WordGrid.SearchWord("HOUSE", false),
                new WordGrid.SearchWord("PICTURE", false)},

            new string[,] { { "A", "I", "R", "G", "D", "N", "H", "A", "D", "I" },
                            { "V", "N", "B", "K", "Z", "Z", "O", "M", "W", "Q" },
                            { "E", "Y", "I", "E", "A", "B", "U", "A", "B", "P" },
                            { "P", "M", "I", "M", "I", "Y", "S", "I", "Q", "I" },
                            { "R", "I", "S", "I", "A", "M", "E", "M", "I", "C" },
                            { "L", "O", "C", "K", "Y", "L", "Y", "L", "H", "T" },
                            { "B", "U", "F", "T", "L", "N", "S", "M", "N", "U" },
                            { "L", "S", "P", "E", "L", "L", "H", "N", "C", "R" },
                            { "U", "E", "W", "V", "C", "R", "O", "Q", "N", "E" },
                            { "R", "Q", "O", "F", "F", "A", "E", "K", "O", "S" }}, "underwater");

        WordSearchActivity wordSearch2 = new WordSearchActivity();
        // Holds group two plus HOUSE. MOTHER runs down column 1 from row 0, and LETTERS fills row
        // 4 from column 0.
        wordSearch2.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord("POINT", false),
                new WordGrid.SearchWord("PAGE", false),
                new WordGrid.SearchWord("LETTERS", false),
                new WordGrid.SearchWord("MOTHER", false),
                new WordGrid.SearchWord("ANSWER", false),
                new WordGrid.SearchWord("HOUSE", false)},
            new string[,] { { "U", "M", "T", "R", "X", "M", "L", "X", "B", "D" },
                            { "Q", "O", "X", "Z", "F", "E", "T", "H", "N", "I" },
                            { "W", "T", "V", "Q", "D", "F", "O", "O", "H", "H" },
                            { "I", "H", "K", "R", "D", "Y", "O", "K", "O", "S" },
                            { "L", "E", "T", "T", "E", "R", "S", "Q", "U", "J" },
                            { "G", "R", "Q", "F", "E", "N", "Z", "F", "S", "P" },
                            { "S", "P", "O", "I", "N", "T", "D", "A", "E", "J" },
                            { "V", "A", "N", "S", "W", "E", "R", "M", "X", "F" },
                            { "C", "G", "I", "P", "C", "V", "Y", "F", "Y", "M" },
                            { "D", "E", "Y", "R", "Z", "X", "X", "G", "V", "F" }}, "underwater");

        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] { SightWords.Words.off, SightWords.Words.spell, SightWords.Words.air, 
                                                SightWords.Words.animals, SightWords.Words.house};

        WordWheelActivity wordWheel2 = new WordWheelActivity();
        wordWheel2.WordList = new SightWords.Words[] { SightWords.Words.point, SightWords.Words.page, SightWords.Words.letters,
                                               SightWords.Words.mother, SightWords.Words.answer};

        MemoryActivity memory = new MemoryActivity();
        // Each memory list is its group plus one more word: change here, and again in memory2.
        memory.WordList = new SightWords.Words[] { SightWords.Words.off, SightWords.Words.spell, SightWords.Words.air, 
                                                SightWords.Words.animals, SightWords.Words.house, SightWords.Words.change};

        MemoryActivity memory2 = new MemoryActivity();
        memory2.WordList = new SightWords.Words[] { SightWords.Words.point, SightWords.Words.page, SightWords.Words.letters,
                                               SightWords.Words.mother, SightWords.Words.answer, SightWords.Words.again};

        BingoActivity bingo = new BingoActivity();
        // Calls GetList with 10, the level number in the class name, and 16, then runs MixUp on
        // the result.
        bingo.WordList = SightWords.MixUp(SightWords.GetList(10, 16));

        SpellingActivity spell = new SpellingActivity();
        // Matches the first wheel list exactly. spell2 likewise matches wheel2.
        spell.WordList = new SightWords.Words[] { SightWords.Words.off, SightWords.Words.spell, SightWords.Words.air, 
                                                SightWords.Words.animals, SightWords.Words.house};

        SpellingActivity spell2 = new SpellingActivity();
        spell2.WordList = new SightWords.Words[] { SightWords.Words.point, SightWords.Words.page, SightWords.Words.letters,
                                               SightWords.Words.mother, SightWords.Words.answer};

        // Fixes the index of each activity. Slots 0 to 4 hold group one, slots 5 to 7 hold the
        // group-two wheel, spelling and truck, slot 8 holds bingo, and slots 9 and 10 hold the
        // group-two search and memory. Every slot is set, so no lookup from 0 to 10 yields null.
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
    /// Performs a plain array lookup, so an out-of-range index such as 11 throws
    /// IndexOutOfRangeException instead of returning null.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }


    public int NumActivities()
    {
        // Returns 11, the size given to the array in the constructor.
        return activities.Length;
    }


    public WordScript[] GetWords(int subActivityNum)
    {
        // Always returns null. Callers that read the result have to check for null first.
        return null;
    }


    public string SceneName(int subActivityNum)
    {
        // The subActivityNum argument is never read, so every slot reports the same scene as the
        // grids.
        return "underwater";
    }
}
