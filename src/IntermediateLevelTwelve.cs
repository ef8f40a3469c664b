using UnityEngine;

/// <summary>
/// Defines this level's eleven activities once, in the constructor. Each GetActivity call returns
/// the same stored instance for a given index.
/// </summary>
public class IntermediateLevelTwelve : ILevel
{
    /// <summary>
    /// Sized and filled in the constructor. Its length is the activity count reported to callers.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelTwelve()
    {
        // The length 11 is tied to the eleven assignments that end initialization. Changing one
        // without the other either leaves null slots or throws.
        activities = new IActivity[11];
        InitializeActivityDataLevelTwelve();
    }


    /// <summary>
    /// Group one (food, between, own, below, country) is used by e, j, a, g and c. Group two
    /// (plants, last, school, father, keep) is used by f, k, b, d and h.
    /// </summary>
    private void InitializeActivityDataLevelTwelve()
    {
        TruckActivity a = new TruckActivity();
        a.Problems = new ProblemSet();
        // Each of the five rows starts with a different group word. The last word of each row
        // comes from another set.
        a.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"food", "between", "own", "below", "country", "world"}, string.Empty),
            new Problem(string.Empty, new string[] {"between", "food", "own", "below", "country", "high"}, string.Empty),
            new Problem(string.Empty, new string[] {"own", "food", "between", "below", "country", "every"}, string.Empty),
            new Problem(string.Empty, new string[] {"below", "food", "between", "own", "country", "near"}, string.Empty),
            new Problem(string.Empty, new string[] {"country", "food", "between", "own", "below", "add"}, string.Empty)
        });

        TruckActivity b = new TruckActivity();
        b.Problems = new ProblemSet();
        b.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"plants", "last", "school", "father", "keep", "food"}, string.Empty),
            new Problem(string.Empty, new string[] {"last", "plants", "school", "father", "keep", "between"}, string.Empty),
            new Problem(string.Empty, new string[] {"school", "plants", "last", "father", "keep", "own"}, string.Empty),
            new Problem(string.Empty, new string[] {"father", "plants", "last", "school", "keep", "below"}, string.Empty),
            new Problem(string.Empty, new string[] {"keep", "plants", "last", "school", "father", "country"}, string.Empty)
        });

        WordSearchActivity c = new WordSearchActivity();
        // Words are written in uppercase to match the uppercase letters in the 10 by 10 grid.
        c.Grid = new WordGrid(new WordGrid.SearchWord[] {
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

        WordSearchActivity d = new WordSearchActivity();
        d.Grid = new WordGrid(new WordGrid.SearchWord[] {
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

        WordWheelActivity e = new WordWheelActivity();
        e.WordList = new SightWords.Words[] { SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, 
                                                SightWords.Words.below, SightWords.Words.country};

        WordWheelActivity f = new WordWheelActivity();
        f.WordList = new SightWords.Words[] { SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school,
                                               SightWords.Words.father, SightWords.Words.keep};

        MemoryActivity g = new MemoryActivity();
        g.WordList = new SightWords.Words[] { SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, 
                                                SightWords.Words.below, SightWords.Words.country, SightWords.Words.near};

        MemoryActivity h = new MemoryActivity();
        h.WordList = new SightWords.Words[] { SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school,
                                               SightWords.Words.father, SightWords.Words.keep, SightWords.Words.country};

        BingoActivity i = new BingoActivity();
        // Arguments 12 and 16: the first follows the level number, and 16 is the same across
        // levels. MixUp changes the order, so bingo words may appear in a different sequence per
        // construction.
        i.WordList = SightWords.MixUp(SightWords.GetList(12, 16));

        SpellingActivity j = new SpellingActivity();
        j.WordList = new SightWords.Words[] { SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, 
                                                SightWords.Words.below, SightWords.Words.country };

        SpellingActivity k = new SpellingActivity();
        k.WordList = new SightWords.Words[] { SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school,
                                               SightWords.Words.father, SightWords.Words.keep};

        // Group one runs as wheel, spelling, truck, memory and search in slots 0 to 4. Group two
        // runs as wheel, spelling, truck, bingo, search and memory in slots 5 to 10.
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
    /// Unchecked indexing. Anything outside 0 to 10 throws IndexOutOfRangeException.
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
    /// Always null, regardless of the index.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }


    /// <summary>
    /// The argument is unused, so every activity returns the same scene name.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }
}
