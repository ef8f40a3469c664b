/*
 * Builds the eleven activities of one underwater level from two five-word sets (know, place,
 * years, live, give, and most, thing, our, name, good) and serves them by index through ILevel.
 * The constructor fills the array once, and the accessors only read it, so every call returns the
 * same activity objects. Each set gets a word wheel, spelling, truck, memory and word search
 * activity. A single bingo activity takes its list from SightWords.GetList passed through MixUp.
 */
using UnityEngine;

public class IntermediateLevelFour : ILevel {
	
	/// <summary>
	/// Sized to 11 in the constructor and filled in a fixed order at the end of
	/// InitializeActivityDataLevelFour.
	/// </summary>
	IActivity[] activities;
	
	public IntermediateLevelFour ()
	{
		activities = new IActivity[11];
		InitializeActivityDataLevelFour();
	}
	
	void InitializeActivityDataLevelFour ()
	{
		TruckActivity ta1 = new TruckActivity ();
		ta1.Problems = new ProblemSet();
		// Each problem holds six words. In each of the five problems the first word is a different
		// one of the set's five, and the last word comes from outside the set, such as day or
		// their.
		ta1.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"know", "place", "years", "live", "give", "day"}, string.Empty),
				new Problem(string.Empty, new string[]{"place", "know", "years", "live", "give", "their"}, string.Empty),
				new Problem(string.Empty, new string[]{"years", "know", "place", "live", "give", "over"}, string.Empty),
				new Problem(string.Empty, new string[]{"live", "know", "place", "years", "give", "these"}, string.Empty),
				new Problem(string.Empty, new string[]{"give", "know", "place", "years", "live", "way"}, string.Empty)
		});
		
		TruckActivity ta2 = new TruckActivity ();
		ta2.Problems = new ProblemSet();
		// Same pattern for the second set; the last words (sound, years, day, live, other) come
		// from outside most, thing, our, name, good.
		ta2.Problems.AddData(
			new Problem[]{
				new Problem(string.Empty, new string[]{"most", "thing", "our", "name", "good", "sound"}, string.Empty),
				new Problem(string.Empty, new string[]{"thing", "most", "our", "name", "good", "years"}, string.Empty),
				new Problem(string.Empty, new string[]{"our", "most", "thing", "name", "good", "day"}, string.Empty),
				new Problem(string.Empty, new string[]{"name", "most", "thing", "our", "good", "live"}, string.Empty),
				new Problem(string.Empty, new string[]{"good", "most", "thing", "our", "name", "other"}, string.Empty)
		});
		
		
		WordSearchActivity wsa1 = new WordSearchActivity ();
		// The set's five words plus PART, written in upper case like the grid letters.
		WordGrid.SearchWord[] words1 = {new WordGrid.SearchWord("KNOW", false),
										new WordGrid.SearchWord("PLACE", false),
										new WordGrid.SearchWord("YEARS", false),
										new WordGrid.SearchWord("LIVE", false),
										new WordGrid.SearchWord("GIVE", false),
										new WordGrid.SearchWord("PART", false)};	
		// Ten by ten letters, listed row by row, with the search words in straight runs. For
		// example, LIVE starts in row 1 at column 2 and KNOW starts in row 9 at column 4, counting
		// from zero.
		string[,] wsa1Map = new string[,]{{"C","S","N","G","W","P","V","D","E","P"},
										  {"V","O","L","I","V","E","U","Y","M","L"},
										  {"B","E","H","V","R","M","U","V","T","A"},
										  {"C","W","P","E","B","J","S","O","Q","C"},
										  {"Z","U","S","L","D","R","C","G","E","E"},
										  {"E","A","H","W","A","V","P","Y","I","V"},
										  {"I","K","H","E","V","A","U","A","D","F"},
										  {"A","O","Y","C","P","F","Y","T","R","E"},
										  {"F","Y","X","P","C","Q","J","N","E","T"},
										  {"M","R","H","M","K","N","O","W","S","R"}};
		// The scene name matches what SceneName returns for every index.
		wsa1.Grid = new WordGrid(words1, wsa1Map, "underwater");
		
		
		WordSearchActivity wsa2 = new WordSearchActivity();
		WordGrid.SearchWord[] words2 = {new WordGrid.SearchWord("MOST", false),
										new WordGrid.SearchWord("THING", false),
										new WordGrid.SearchWord("OUR", false),
										new WordGrid.SearchWord("NAME", false),
										new WordGrid.SearchWord("GOOD", false),
										new WordGrid.SearchWord("YEARS", false)};	
		// For example, OUR starts in row 4 at column 0 and THING starts in row 9 at column 5,
		// counting from zero.
		string[,] wsa2Map = new string[,]{{"K","D","C","G","B","G","N","E","L","B"},
										  {"U","S","X","Q","Z","L","K","A","F","S"},
										  {"G","E","Y","A","U","T","H","C","M","D"},
										  {"O","K","H","D","I","Q","F","G","Z","E"},
										  {"O","U","R","M","X","H","Q","Y","F","B"},
										  {"D","X","L","G","C","Z","T","E","E","P"},
										  {"T","F","R","T","L","W","P","A","P","N"},
										  {"D","E","S","I","M","N","S","R","X","S"},
										  {"Z","O","W","S","G","V","Q","S","X","T"},
										  {"M","B","X","K","B","T","H","I","N","G"}};
		wsa2.Grid = new WordGrid(words2, wsa2Map, "underwater");
	
		MemoryActivity ma1 = new MemoryActivity();
		// Six words, one more than the wheel and spelling lists hold: the set's five plus day.
		ma1.WordList = new SightWords.Words[]{SightWords.Words.know,
											  SightWords.Words.place,
											  SightWords.Words.years,
											  SightWords.Words.live,
											  SightWords.Words.give,
											  SightWords.Words.day};
		
		MemoryActivity ma2 = new MemoryActivity();
		// The second set's five plus take.
		ma2.WordList = new SightWords.Words[]{SightWords.Words.most,
											  SightWords.Words.thing,
											  SightWords.Words.our,
											  SightWords.Words.name,
											  SightWords.Words.good,
											  SightWords.Words.take};
		
		WordWheelActivity wwa1 = new WordWheelActivity();
		wwa1.WordList = new SightWords.Words[]{SightWords.Words.know,
											   SightWords.Words.place,
											   SightWords.Words.years,
											   SightWords.Words.live,
											   SightWords.Words.give};
		
		WordWheelActivity wwa2 = new WordWheelActivity();
		wwa2.WordList = new SightWords.Words[]{SightWords.Words.most,
											   SightWords.Words.thing,
											   SightWords.Words.our,
											   SightWords.Words.name,
											   SightWords.Words.good};
		
		BingoActivity ba1 = new BingoActivity ();
		// The first argument is 4 here, while the sibling levels pass 1 to 3 in the same call.
		ba1.WordList = SightWords.MixUp(SightWords.GetList(4, 16));
		
		SpellingActivity sa1 = new SpellingActivity();
		sa1.WordList = new SightWords.Words[]{SightWords.Words.know,
											  SightWords.Words.place,
											  SightWords.Words.years,
											  SightWords.Words.live,
											  SightWords.Words.give};
		
		SpellingActivity sa2 = new SpellingActivity();
		sa2.WordList = new SightWords.Words[]{SightWords.Words.most,
											  SightWords.Words.thing,
											  SightWords.Words.our,
											  SightWords.Words.name,
											  SightWords.Words.good};
		
		// Indexes 0 to 4 hold the first set as wheel, spelling, truck, memory, word search.
		// Indexes 5 to 10 hold the second set as wheel, spelling, truck, bingo, word search,
		// memory. Index 8 is the only bingo slot.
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
	/// An index below 0 or above 10 throws IndexOutOfRangeException, because the value is not
	/// clamped.
	/// </summary>
	public IActivity GetActivity (int subActivityNum)
	{
		return activities[subActivityNum];
	}

	public int NumActivities ()
	{
		// Always 11, since the array is sized once in the constructor and never replaced.
		return this.activities.Length;
	}
	
	public WordScript[] GetWords (int subActivityNum)
	{
		return null;
	}

	public string SceneName (int subActivityNum)
	{
		// The index is ignored, so every activity of this level loads the underwater scene.
		return "underwater";
	}

	#endregion
}
