/*
 * Builds the eleven activities of one underwater level from two five-word sets (day, may, part,
 * over, new, and work, little, only, take, sound) and serves them by index through ILevel. The
 * constructor populates the array once, and the ILevel methods only read from it. Each set gets a
 * word wheel, spelling, truck, memory and word search activity. A single bingo activity draws its
 * list from SightWords.GetList via MixUp.
 */
using UnityEngine;

public class IntermediateLevelThree : ILevel {
	
	/// <summary>
	/// Sized to 11 in the constructor and filled in a fixed order at the end of
	/// InitializeActivityDataLevelThree.
	/// </summary>
	IActivity[] activities;
	
	public IntermediateLevelThree ()
	{
		activities = new IActivity[11];
		InitializeActivityDataLevelThree();
	}
	
	void InitializeActivityDataLevelThree ()
	{
		TruckActivity ta1 = new TruckActivity ();
		ta1.Problems = new ProblemSet();
		// Six words in each problem, with a different first word in each: day, may, part, over,
		// new. The first two problems hold the same six words in a different order.
		ta1.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"day", "may", "part", "over", "new", "think"}, string.Empty),
				new Problem(string.Empty, new string[]{"may", "day", "part", "over", "new", "think"}, string.Empty),
				new Problem(string.Empty, new string[]{"part", "use", "may", "day", "new", "over"}, string.Empty),
				new Problem(string.Empty, new string[]{"over", "day", "may", "part", "new", "these"}, string.Empty),
				new Problem(string.Empty, new string[]{"new", "day", "may", "part", "over", "way"}, string.Empty)
		});
		
		TruckActivity ta2 = new TruckActivity ();
		ta2.Problems = new ProblemSet();
		// Here the first words run work, little, only, take, sound.
		ta2.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"work", "little", "only", "take", "sound", "over"}, string.Empty),
				new Problem(string.Empty, new string[]{"little", "work", "take", "sound", "new", "only"}, string.Empty),
				new Problem(string.Empty, new string[]{"only", "work", "little", "take", "sound", "day"}, string.Empty),
				new Problem(string.Empty, new string[]{"take", "work", "little", "only", "sound", "new"}, string.Empty),
				new Problem(string.Empty, new string[]{"sound", "work", "little", "only", "take", "other"}, string.Empty)
		});
		
		
		WordSearchActivity wsa1 = new WordSearchActivity ();
		// The first set's five plus FIRST, written in upper case like the grid letters.
		WordGrid.SearchWord[] words1 = {new WordGrid.SearchWord("DAY", false),
										new WordGrid.SearchWord("MAY", false),
										new WordGrid.SearchWord("PART", false),
										new WordGrid.SearchWord("OVER", false),
										new WordGrid.SearchWord("NEW", false),
										new WordGrid.SearchWord("FIRST", false)};	
		// Ten by ten letters, listed row by row. For example, PART starts in row 4 at column 5,
		// NEW in row 6 at column 4, and DAY in row 9 at column 1, counting from zero.
		string[,] wsa1Map = new string[,]{{"F","E","M","Q","W","N","W","B","X","K"},
										  {"T","I","C","Z","S","H","F","O","W","S"},
										  {"P","Y","R","B","Z","P","U","V","W","V"},
										  {"C","Q","O","S","E","M","W","E","Y","K"},
										  {"K","N","F","L","T","P","A","R","T","A"},
										  {"V","E","M","X","M","C","Z","I","C","M"},
										  {"P","R","U","X","N","E","W","L","Q","A"},
										  {"A","X","E","Y","T","P","C","F","Z","Y"},
										  {"T","W","X","R","G","U","U","U","W","M"},
										  {"F","D","A","Y","D","J","N","J","O","W"}};
		wsa1.Grid = new WordGrid(words1, wsa1Map, "underwater");
		
		
		WordSearchActivity wsa2 = new WordSearchActivity();
		// The second set's five words, listed in reverse order, plus MAY.
		WordGrid.SearchWord[] words2 = {new WordGrid.SearchWord("SOUND", false),
										new WordGrid.SearchWord("TAKE", false),
										new WordGrid.SearchWord("ONLY", false),
										new WordGrid.SearchWord("LITTLE", false),
										new WordGrid.SearchWord("WORK", false),
										new WordGrid.SearchWord("MAY", false)};	
		// For example, TAKE starts in row 0 at column 1, ONLY in row 4 at column 3, and MAY in row
		// 8 at column 7, counting from zero.
		string[,] wsa2Map = new string[,]{{"Z","T","A","K","E","L","G","F","F","V"},
										  {"E","M","C","C","Z","I","N","E","V","D"},
										  {"O","T","U","I","H","T","U","L","H","A"},
										  {"I","C","X","J","A","T","J","L","X","X"},
										  {"S","A","T","O","N","L","Y","P","P","B"},
										  {"O","Y","W","U","C","E","A","Z","P","P"},
										  {"U","Y","J","O","N","D","H","I","K","X"},
										  {"N","S","O","E","R","E","U","U","L","C"},
										  {"D","F","H","L","O","K","W","M","A","Y"},
										  {"O","G","M","T","W","J","U","N","N","P"}};
		wsa2.Grid = new WordGrid(words2, wsa2Map, "underwater");
	
		MemoryActivity ma1 = new MemoryActivity();
		// Six words: the first set's five plus sound.
		ma1.WordList = new SightWords.Words[]{SightWords.Words.day,
											  SightWords.Words.may,
											  SightWords.Words.part,
											  SightWords.Words.over,
											  SightWords.Words.new_x,
											  SightWords.Words.sound};
		
		MemoryActivity ma2 = new MemoryActivity();
		// Four of the second set, without sound, plus these and over.
		ma2.WordList = new SightWords.Words[]{SightWords.Words.work,
											  SightWords.Words.little,
											  SightWords.Words.only,
											  SightWords.Words.take,
											  SightWords.Words.these,
											  SightWords.Words.over};
		
		WordWheelActivity wwa1 = new WordWheelActivity();
		wwa1.WordList = new SightWords.Words[]{SightWords.Words.day,
											   SightWords.Words.may,
											   SightWords.Words.part,
											   SightWords.Words.over,
											   SightWords.Words.new_x};
		
		WordWheelActivity wwa2 = new WordWheelActivity();
		wwa2.WordList = new SightWords.Words[]{SightWords.Words.sound,
											   SightWords.Words.take,
											   SightWords.Words.only,
											   SightWords.Words.little,
											   SightWords.Words.work};
		
		BingoActivity ba1 = new BingoActivity ();
		// The first argument is 3 here, while the sibling levels pass 1, 2 and 4 in the same call.
		ba1.WordList = SightWords.MixUp(SightWords.GetList(3, 16));
		
		SpellingActivity sa1 = new SpellingActivity();
		sa1.WordList = new SightWords.Words[]{SightWords.Words.day,
											  SightWords.Words.may,
											  SightWords.Words.part,
											  SightWords.Words.over,
											  SightWords.Words.new_x};
		
		SpellingActivity sa2 = new SpellingActivity();
		sa2.WordList = new SightWords.Words[]{SightWords.Words.sound,
											  SightWords.Words.take,
											  SightWords.Words.only,
											  SightWords.Words.little,
											  SightWords.Words.work};
		
		// Indexes 0 to 4 hold the first set as wheel, spelling, truck, memory, word search.
		// Indexes 5 to 10 hold wheel, spelling, truck, bingo, word search, memory, so bingo is
		// index 8.
		activities[0]  = wwa1;
		activities[1]  = sa1;
		activities[2]  = ta1;
		activities[3]  = ma1;
		activities[4]  = wsa1;
		activities[5]  = wwa2;
		activities[6]  = sa2;
		activities[7]  = ta2;
		activities[8]  = ba1;
		activities[9]  = wsa2;
		activities[10] = ma2;
	}

	#region ILevel implementation

	/// <summary>
	/// Indexes outside 0 to 10 throw IndexOutOfRangeException, because the value is used directly.
	/// </summary>
	public IActivity GetActivity (int subActivityNum)
	{
		return activities[subActivityNum];
	}

	public int NumActivities ()
	{
		// Always 11, because the array is created once in the constructor.
		return this.activities.Length;
	}

	public WordScript[] GetWords (int subActivityNum)
	{
		return null;
	}

	public string SceneName (int subActivityNum)
	{
		// The index is not used, so every activity here opens the underwater scene.
		return "underwater";
	}

	#endregion
}
