/*
 * Builds the eleven activities of one underwater level from two five-word sets (two, write, way,
 * first, water, and been, called, its, long, down) and serves them by index through ILevel. The
 * constructor fills the array a single time, and the accessors only read it, so callers share the
 * same activity objects. Each set gets a word wheel, spelling, truck, memory and word search
 * activity. One bingo activity uses a list from SightWords.GetList passed through MixUp.
 */
using UnityEngine;

public class IntermediateLevelTwo : ILevel {
	
	/// <summary>
	/// Sized to 11 in the constructor and filled in a fixed order at the end of
	/// InitializeActivityDataLevelOne.
	/// </summary>
	IActivity[] activities;
	
	public IntermediateLevelTwo ()
	{
		activities = new IActivity[11];
		InitializeActivityDataLevelOne();
	}
	
	void InitializeActivityDataLevelOne ()
	{
		TruckActivity ta1 = new TruckActivity ();
		ta1.Problems = new ProblemSet();
		// Six words in each problem. The first word is a different one of the set's five, and the
		// last words (their, these, some, time, would) are outside it.
		ta1.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"two", "write", "way", "first", "water", "their"}, string.Empty),
				new Problem(string.Empty, new string[]{"write", "two", "way", "first", "water", "these"}, string.Empty),
				new Problem(string.Empty, new string[]{"way", "write", "two", "first", "water", "some"}, string.Empty),
				new Problem(string.Empty, new string[]{"first", "way", "write", "two", "water", "time"}, string.Empty),
				new Problem(string.Empty, new string[]{"water", "first", "way", "write", "two", "would"}, string.Empty)
		});
				
		
		TruckActivity ta2 = new TruckActivity ();
		ta2.Problems = new ProblemSet();
		// Here the last words are the first set's five, one for each problem.
		ta2.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"been", "called", "its", "long", "down", "two"}, string.Empty),
				new Problem(string.Empty, new string[]{"called", "been", "its", "long", "down", "write"}, string.Empty),
				new Problem(string.Empty, new string[]{"its", "called", "been", "long", "down", "way"}, string.Empty),
				new Problem(string.Empty, new string[]{"long", "its", "called", "been", "down", "first"}, string.Empty),
				new Problem(string.Empty, new string[]{"down", "long", "its", "called", "been", "water"}, string.Empty)
		});
		
		
		WordSearchActivity wsa1 = new WordSearchActivity ();
		// The set's five plus THEIR, written in upper case like the grid letters.
		WordGrid.SearchWord[] words1 = {new WordGrid.SearchWord("TWO", false),
										new WordGrid.SearchWord("WRITE", false),
										new WordGrid.SearchWord("WAY", false),
										new WordGrid.SearchWord("FIRST", false),
										new WordGrid.SearchWord("WATER", false),
										new WordGrid.SearchWord("THEIR", false)};	
		// Ten by ten letters, listed row by row. For example, WRITE starts in row 1 at column 1,
		// THEIR in row 4 at column 5, and FIRST in row 8 at column 1, counting from zero.
		string[,] wsa1Map = new string[,]{{"Z","T","U","G","D","R","G","F","F","V"},
										  {"E","W","R","I","T","E","N","E","V","D"},
										  {"M","O","U","I","H","W","U","L","H","A"},
										  {"I","C","X","J","S","A","J","L","X","X"},
										  {"P","A","W","A","Y","T","H","E","I","R"},
										  {"J","Y","D","U","C","E","B","P","C","N"},
										  {"V","Y","J","X","N","R","H","I","K","X"},
										  {"C","S","O","E","P","E","U","U","L","C"},
										  {"R","F","I","R","S","T","W","Q","A","M"},
										  {"O","G","M","T","W","J","U","N","N","P"}};
		wsa1.Grid = new WordGrid(words1, wsa1Map, "underwater");
		
		
		WordSearchActivity wsa2 = new WordSearchActivity();
		// The second set's five plus WAY.
		WordGrid.SearchWord[] words2 = {new WordGrid.SearchWord("CALLED", false),
										new WordGrid.SearchWord("ITS", false),
										new WordGrid.SearchWord("LONG", false),
										new WordGrid.SearchWord("DOWN", false),
										new WordGrid.SearchWord("BEEN", false),
										new WordGrid.SearchWord("WAY", false)};	
		// For example, LONG starts in row 3 at column 1, DOWN in the same row at column 5, and
		// BEEN in row 8 at column 6, counting from zero.
		string[,] wsa2Map = new string[,]{{"W","N","Q","K","I","S","I","V","F","W"},
										  {"L","J","H","D","I","M","C","L","R","G"},
										  {"I","R","D","B","B","R","A","C","G","R"},
										  {"Z","L","O","N","G","D","O","W","N","I"},
										  {"C","S","W","U","V","W","L","Q","A","T"},
										  {"A","A","N","R","I","T","E","R","I","S"},
										  {"L","O","F","N","W","C","D","P","O","H"},
										  {"L","S","D","E","A","M","X","K","S","S"},
										  {"E","S","P","Z","Y","P","B","E","E","N"},
										  {"D","J","H","K","V","R","U","O","H","D"}};
		wsa2.Grid = new WordGrid(words2, wsa2Map, "underwater");
	
		MemoryActivity ma1 = new MemoryActivity();
		// Six words: the first set's five plus would.
		ma1.WordList = new SightWords.Words[]{SightWords.Words.two,
											  SightWords.Words.write,
											  SightWords.Words.way,
											  SightWords.Words.first,
											  SightWords.Words.water,
											  SightWords.Words.would};
		
		MemoryActivity ma2 = new MemoryActivity();
		// The second set's five plus two.
		ma2.WordList = new SightWords.Words[]{SightWords.Words.been,
											  SightWords.Words.called,
											  SightWords.Words.its,
											  SightWords.Words.long_x,
											  SightWords.Words.down,
											  SightWords.Words.two};
		
		WordWheelActivity wwa1 = new WordWheelActivity();
		wwa1.WordList = new SightWords.Words[]{SightWords.Words.two,
											   SightWords.Words.write,
											   SightWords.Words.way,
											   SightWords.Words.first,
											   SightWords.Words.water};
		
		WordWheelActivity wwa2 = new WordWheelActivity();
		wwa2.WordList = new SightWords.Words[]{SightWords.Words.been,
											   SightWords.Words.called,
											   SightWords.Words.its,
											   SightWords.Words.long_x,
											   SightWords.Words.down};
		
		BingoActivity ba1 = new BingoActivity ();
		// The first argument is 2 here, while the sibling levels pass 1, 3 and 4 in the same call.
		ba1.WordList = SightWords.MixUp(SightWords.GetList(2, 16));
		
		SpellingActivity sa1 = new SpellingActivity();
		sa1.WordList = new SightWords.Words[]{SightWords.Words.two,
											  SightWords.Words.write,
											  SightWords.Words.way,
											  SightWords.Words.first,
											  SightWords.Words.water};
		
		SpellingActivity sa2 = new SpellingActivity();
		sa2.WordList = new SightWords.Words[]{SightWords.Words.been,
											  SightWords.Words.called,
											  SightWords.Words.its,
											  SightWords.Words.long_x,
											  SightWords.Words.down};
		
		// Indexes 0 to 4 hold the first set as wheel, spelling, truck, memory, word search.
		// Indexes 5 to 10 hold wheel, spelling, truck, bingo, word search, memory, with bingo only
		// at index 8.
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
	/// An index outside 0 to 10 throws IndexOutOfRangeException, because the array is read without
	/// a bounds check.
	/// </summary>
	public IActivity GetActivity (int subActivityNum)
	{
		return activities[subActivityNum];
	}

	public int NumActivities ()
	{
		// Always 11, since the array is sized once in the constructor.
		return this.activities.Length;
	}

	public WordScript[] GetWords (int subActivityNum)
	{
		return null;
	}

	public string SceneName (int subActivityNum)
	{
		// The index is ignored, so the underwater scene is used for every activity, as it is for
		// both word grids.
		return "underwater";
	}

	#endregion
}
