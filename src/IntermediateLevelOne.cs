/*
 * Builds the eleven activities of one underwater level from two five-word sets (words, use, each,
 * which, their, and other, these, some, would, time) and serves them by index through ILevel. The
 * constructor fills the array once, and the accessors only read it, so repeated calls return the
 * same objects. Each set gets a word wheel, spelling, truck, memory and word search activity. One
 * bingo activity uses a list from SightWords.GetList passed through MixUp.
 */
using UnityEngine;

public class IntermediateLevelOne : ILevel {
	
	/// <summary>
	/// Sized to 11 in the constructor and filled in a fixed order at the end of
	/// InitializeActivityDataLevelOne.
	/// </summary>
	IActivity[] activities;
	
	public IntermediateLevelOne ()
	{
		activities = new IActivity[11];
		InitializeActivityDataLevelOne();
	}
	
	void InitializeActivityDataLevelOne ()
	{
		// Created here, though its grid is assigned only after both truck activities are built.
		WordSearchActivity wsa1 = new WordSearchActivity ();
		TruckActivity ta1 = new TruckActivity();
		ta1.Problems = new ProblemSet();
		// Six words for each problem. The first word is a different one of the set's five in each
		// problem, and the last word (you, the, am, can, I) is outside the set.
		ta1.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"words", "use", "each", "which", "their", "you"}, string.Empty),
				new Problem(string.Empty, new string[]{"use", "words", "each", "which", "their", "the"}, string.Empty),
				new Problem(string.Empty, new string[]{"each", "use", "words", "which", "their", "am"}, string.Empty),
				new Problem(string.Empty, new string[]{"which", "each", "use", "words", "their", "can"}, string.Empty),
				new Problem(string.Empty, new string[]{"their", "which", "each", "use", "words", "I"}, string.Empty)
		});
		
		TruckActivity ta2 = new TruckActivity();
		ta2.Problems = new ProblemSet();
		// Here the last words are the first set's five words, one for each problem.
		ta2.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"other", "these", "some", "would", "time", "words"}, string.Empty),
				new Problem(string.Empty, new string[]{"these", "other", "some", "would", "time", "use"}, string.Empty),
				new Problem(string.Empty, new string[]{"some", "these", "other", "would", "time", "each"}, string.Empty),
				new Problem(string.Empty, new string[]{"would", "some", "these", "other", "time", "which"}, string.Empty),
				new Problem(string.Empty, new string[]{"time", "would", "some", "these", "other", "their"}, string.Empty)
		});
		
		// The set's five plus WOULD, written in upper case like the grid letters.
		WordGrid.SearchWord[] words1 = {new WordGrid.SearchWord("WORDS", false),
										new WordGrid.SearchWord("USE", false),
										new WordGrid.SearchWord("THEIR", false),
										new WordGrid.SearchWord("WHICH", false),
										new WordGrid.SearchWord("EACH", false),
										new WordGrid.SearchWord("WOULD", false)};	
		// Ten by ten letters, listed row by row. For example, THEIR starts in row 0 at column 2,
		// WHICH in row 3 at column 0, and WORDS in row 8 at column 4, counting from zero.
		string[,] wsa1Map = new string[,]{{"L","D","T","H","E","I","R","A","L","J"},
										  {"I","P","Q","L","A","C","I","P","A","P"},
										  {"Q","I","V","Y","C","E","O","O","T","I"},
										  {"W","H","I","C","H","Z","F","K","L","V"},
										  {"H","T","U","Y","U","B","K","W","A","R"},
										  {"U","B","L","I","N","P","C","O","F","L"},
										  {"G","J","R","V","Z","R","S","U","S","E"},
										  {"C","S","E","L","E","R","X","L","G","W"},
										  {"H","A","F","E","W","O","R","D","S","E"},
										  {"Y","G","A","U","H","V","Q","J","L","U"}};
		wsa1.Grid = new WordGrid(words1, wsa1Map, "underwater");
		
		
		WordSearchActivity wsa2 = new WordSearchActivity();
		// Four of the second set (no OTHER) plus THEIR and EACH from the first set.
		WordGrid.SearchWord[] words2 = {new WordGrid.SearchWord("THEIR", false),
										new WordGrid.SearchWord("THESE", false),
										new WordGrid.SearchWord("SOME", false),
										new WordGrid.SearchWord("TIME", false),
										new WordGrid.SearchWord("WOULD", false),
										new WordGrid.SearchWord("EACH", false)};	
		// For example, TIME starts in row 4 at column 0 and THESE starts in row 9 at column 3,
		// counting from zero.
		string[,] wsa2Map = new string[,]{{"T","Q","C","Z","H","F","Z","L","X","Y"},
										  {"J","T","D","Q","S","U","E","A","C","H"},
										  {"M","H","K","O","G","E","P","U","P","U"},
										  {"A","E","S","Z","V","Z","V","H","G","H"},
										  {"T","I","M","E","K","A","G","W","Q","W"},
										  {"J","R","N","H","S","L","G","A","J","O"},
										  {"Z","K","V","H","O","F","G","Z","Z","U"},
										  {"Z","K","L","S","M","J","D","U","K","L"},
										  {"O","X","J","G","E","U","Z","W","H","D"},
										  {"G","T","Z","T","H","E","S","E","J","N"}};
		wsa2.Grid = new WordGrid(words2, wsa2Map, "underwater");
	
		MemoryActivity ma1 = new MemoryActivity();
		// Six words: the first set's five plus other.
		ma1.WordList = new SightWords.Words[]{SightWords.Words.words,
											  SightWords.Words.use,
											  SightWords.Words.each,
											  SightWords.Words.which,
											  SightWords.Words.their,
											  SightWords.Words.other};
		
		MemoryActivity ma2 = new MemoryActivity();
		// Four of the second set, without other, plus each and their from the first set.
		ma2.WordList = new SightWords.Words[]{SightWords.Words.time,
											  SightWords.Words.would,
											  SightWords.Words.some,
											  SightWords.Words.these,
											  SightWords.Words.each,
											  SightWords.Words.their};
		
		WordWheelActivity wwa1 = new WordWheelActivity();
		wwa1.WordList = new SightWords.Words[]{SightWords.Words.words,
											   SightWords.Words.use,
											   SightWords.Words.each,
											   SightWords.Words.which,
											   SightWords.Words.their};
		
		WordWheelActivity wwa2 = new WordWheelActivity();
		wwa2.WordList = new SightWords.Words[]{SightWords.Words.other,
											   SightWords.Words.these,
											   SightWords.Words.some,
											   SightWords.Words.would,
											   SightWords.Words.time};
		
		BingoActivity ba1 = new BingoActivity ();
		// The first argument is 1 here, while the sibling levels pass 2 to 4 in the same call.
		ba1.WordList = SightWords.MixUp(SightWords.GetList(1, 16));
		
		SpellingActivity sa1 = new SpellingActivity();
		sa1.WordList = new SightWords.Words[]{SightWords.Words.words,
											  SightWords.Words.use,
											  SightWords.Words.each,
											  SightWords.Words.which,
											  SightWords.Words.their};
		
		SpellingActivity sa2 = new SpellingActivity();
		// The same five words as the second word wheel, in a different order.
		sa2.WordList = new SightWords.Words[]{SightWords.Words.time,
											  SightWords.Words.other,
											  SightWords.Words.these,
											  SightWords.Words.some,
											  SightWords.Words.would};
		
		// Indexes 0 to 4 hold the first set as wheel, spelling, truck, memory, word search.
		// Indexes 5 to 10 hold wheel, spelling, truck, bingo, word search, memory. Bingo appears
		// only at index 8.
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
	/// An index outside 0 to 10 throws IndexOutOfRangeException, because no bounds check is done.
	/// </summary>
	public IActivity GetActivity (int subActivityNum)
	{
		return activities[subActivityNum];
	}

	public int NumActivities ()
	{
		// Always 11, since the array is allocated once in the constructor.
		return this.activities.Length;
	}

	public WordScript[] GetWords (int subActivityNum)
	{
		return null;
	}

	public string SceneName (int subActivityNum)
	{
		// Returns the same scene for every index, matching the scene name given to both word
		// grids.
		return "underwater";
	}

	#endregion
}
