using UnityEngine;

/// <summary>
/// Intermediate level five: eleven activities built once in the constructor and served by index in
/// a fixed play order.
/// </summary>
public class IntermediateLevelFive : ILevel
{
	private IActivity[] activities;
	
	public IntermediateLevelFive()
	{
		// Sized to eleven to match the eleven assignments at the end of initialization; a slot
		// left unassigned would stay null and be returned as such.
		activities = new IActivity[11];
		InitializeActivityDataLevelFive();
	}
	
	#region Initialization
	/// <summary>
	/// Builds every activity first, then places them into slots; the variable names do not match
	/// slot positions, so the play order is only the assignment block at the end.
	/// </summary>
	private void InitializeActivityDataLevelFive()
	{
		TruckActivity activity0 = new TruckActivity();
		activity0.Problems = new ProblemSet();
		// Each row puts a different level word first and ends with one word from outside the first
		// set of five.
		activity0.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "sentence", "man", "think", "say", "give", "great" }, string.Empty),
				new Problem(string.Empty, new string[]{ "man", "thing", "years", "say", "great", "their" }, string.Empty),
				new Problem(string.Empty, new string[]{ "think", "man", "say", "sentence", "great", "over" }, string.Empty),
				new Problem(string.Empty, new string[]{ "say", "sentence", "man", "think", "great", "these" }, string.Empty),
				new Problem(string.Empty, new string[]{ "great", "sentence", "man", "think", "say", "way" }, string.Empty),
			});
		
		TruckActivity activity1 = new TruckActivity();
		activity1.Problems = new ProblemSet();
		activity1.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "where", "help", "through", "much", "before", "good" }, string.Empty),
				new Problem(string.Empty, new string[]{ "help", "where", "through", "much", "before", "think" }, string.Empty),
				new Problem(string.Empty, new string[]{ "through", "where", "help", "much", "before", "great" }, string.Empty),
				new Problem(string.Empty, new string[]{ "much", "most", "where", "help", "through", "before" }, string.Empty),
				new Problem(string.Empty, new string[]{ "before", "where", "help", "through", "much", "other" }, string.Empty),
			});
		
		#region WordSearch - Level1
		
		WordSearchActivity activity6 = new WordSearchActivity();

		// Words are upper case to match the grid letters; "MOST" is the one word here outside the
		// five used by the other first-set activities.
		WordGrid.SearchWord[] searchWords6 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SENTENCE", false),
			new WordGrid.SearchWord("MAN", false),
			new WordGrid.SearchWord("THINK", false),
			new WordGrid.SearchWord("SAY", false),
			new WordGrid.SearchWord("GREAT", false),
			new WordGrid.SearchWord("MOST", false),
		};
		
		// Ten rows of ten single-letter strings; each search word must be spelled out in these
		// letters for the search to be finishable.
		string[,] characters6 = new string[,]{
			{ "W", "Y", "Z", "J", "J", "V", "U", "Z", "M", "E"},
			{ "T", "H", "I", "N", "K", "T", "Z", "Z", "G", "T"},
			{ "I", "T", "S", "Z", "G", "H", "W", "L", "R", "G"},
			{ "X", "S", "E", "N", "T", "E", "N", "C", "E", "B"},
			{ "B", "A", "I", "I", "E", "H", "V", "J", "A", "E"},
			{ "U", "M", "S", "A", "Y", "P", "T", "B", "T", "J"},
			{ "P", "O", "Q", "W", "V", "N", "Y", "H", "D", "M"},
			{ "A", "S", "I", "B", "S", "G", "R", "M", "C", "T"},
			{ "F", "T", "W", "V", "Z", "U", "G", "D", "A", "B"},
			{ "Y", "R", "L", "V", "I", "O", "B", "G", "G", "N"},
		};
		
		// The third argument is the same scene name returned by SceneName.
		activity6.Grid = new WordGrid(searchWords6, characters6, "underwater");
		
		#endregion
		
		#region WordSearch - Level2
		
		WordSearchActivity activity8 = new WordSearchActivity();

		WordGrid.SearchWord[] searchWords8 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("WHERE", false),
			new WordGrid.SearchWord("HELP", false),
			new WordGrid.SearchWord("THROUGH", false),
			new WordGrid.SearchWord("MUCH", false),
			new WordGrid.SearchWord("BEFORE", false),
			new WordGrid.SearchWord("OUR", false),
		};
		
		string[,] characters8 = new string[,]{
			{ "Z", "K", "U", "I", "Q", "O", "R", "V", "P", "U"},
			{ "S", "B", "X", "N", "K", "N", "J", "J", "Y", "P"},
			{ "L", "F", "E", "L", "Q", "H", "E", "L", "P", "O"},
			{ "M", "U", "K", "F", "V", "Q", "P", "C", "Y", "M"},
			{ "Q", "B", "D", "O", "O", "L", "W", "U", "O", "V"},
			{ "M", "U", "C", "H", "P", "R", "H", "I", "K", "Y"},
			{ "N", "U", "A", "B", "T", "W", "E", "T", "R", "N"},
			{ "A", "Y", "R", "T", "C", "Z", "R", "A", "Y", "W"},
			{ "T", "U", "C", "R", "B", "D", "E", "C", "N", "H"},
			{ "O", "G", "P", "T", "H", "R", "O", "U", "G", "H"},
		};
		
		activity8.Grid = new WordGrid(searchWords8, characters8, "underwater");
		
		#endregion
		
		WordWheelActivity activity2 = new WordWheelActivity();
		activity2.WordList = new SightWords.Words[]{
				SightWords.Words.sentence,  SightWords.Words.man,
				SightWords.Words.think,     SightWords.Words.say, 
				SightWords.Words.great
		};
		
		WordWheelActivity activity9 = new WordWheelActivity();
		activity9.WordList = new SightWords.Words[]{
				SightWords.Words.where,   SightWords.Words.help,
				SightWords.Words.through, SightWords.Words.much,   
				SightWords.Words.before
		};
		
		MemoryActivity activity3 = new MemoryActivity();
		// Six words: the five level words plus "place", giving six entries instead of the five in
		// the wheel and spelling lists.
		activity3.WordList = new SightWords.Words[]{
				SightWords.Words.sentence,  SightWords.Words.man,
				SightWords.Words.think,     SightWords.Words.say, 
				SightWords.Words.great,     SightWords.Words.place
		};
		
		MemoryActivity activity10 = new MemoryActivity();
		activity10.WordList = new SightWords.Words[]{
				SightWords.Words.where,   SightWords.Words.help,
				SightWords.Words.through, SightWords.Words.much,   
				SightWords.Words.before,  SightWords.Words.great
		};

		
		#region BINGOACTIVITY
		
		BingoActivity activity7 = new BingoActivity();
		// Bingo draws sixteen words for level 5 and shuffles them each time this level object is
		// built.
		activity7.WordList = SightWords.MixUp(SightWords.GetList(5, 16));
		
		#endregion
		
		SpellingActivity activity1Spell = new SpellingActivity();
		activity1Spell.WordList = new SightWords.Words[]{
			SightWords.Words.sentence,  SightWords.Words.man,
			SightWords.Words.think,     SightWords.Words.say, 
			SightWords.Words.great
		};
		
		
		SpellingActivity activity2Spell = new SpellingActivity();
		activity2Spell.WordList = new SightWords.Words[]{
				SightWords.Words.where,   SightWords.Words.help,
				SightWords.Words.through, SightWords.Words.much,   
				SightWords.Words.before
		};
		
		// Play order: wheel, spelling, truck, memory, search, then the same kinds for the second
		// word set, with bingo between the second truck and second search.
		activities[0] = activity2;
		activities[1] = activity1Spell;
		activities[2] = activity0;
		activities[3] = activity3;
		activities[4] = activity6;
		activities[5] = activity9;
		activities[6] = activity2Spell;
		activities[7] = activity1;
		activities[8] = activity7;
		activities[9] = activity8;
		activities[10] = activity10;
	}
	#endregion

	/// <summary>
	/// No range check; an index outside 0 to 10 throws IndexOutOfRangeException.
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
	/// Always returns null for every index, so callers must handle a null result.
	/// </summary>
	public WordScript[] GetWords(int subActivityNum)
	{
		return null;
	}
	
	/// <summary>
	/// Every activity in this level uses the same scene, whatever the index.
	/// </summary>
	public string SceneName(int subActivityNum)
	{	
		return "underwater";
	}
}
