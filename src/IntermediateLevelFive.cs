/*
 * Builds a fixed level of eleven sight-word activities for two five-word sets, all in the
 * underwater scene, and serves them by index. The constructor allocates the slot array and then
 * runs the initializer, which creates and fills every activity in full before assigning slots.
 * Once built, the array is only read: GetActivity returns a slot, NumActivities its length, while
 * GetWords and SceneName give one answer for any index.
 */
using UnityEngine;

public class IntermediateLevelFive : ILevel
{
	private IActivity[] activities;
	
	public IntermediateLevelFive()
	{
		// Allocation must come first because the initializer writes directly into indices 0
		// through 10.
		activities = new IActivity[11];
		InitializeActivityDataLevelFive();
	}
	
	#region Initialization
	/// <summary>
	/// Builds every activity first, then places them into slots; the play order is only the
	/// assignment block at the end.
	/// </summary>
	private void InitializeActivityDataLevelFive()
	{
		TruckActivity truck = new TruckActivity();
		truck.Problems = new ProblemSet();
		// Five rows, each a six-word array between two empty strings; each of sentence, man,
		// think, say and great leads exactly one row.
		truck.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "sentence", "man", "think", "say", "give", "great" }, string.Empty),
				new Problem(string.Empty, new string[]{ "man", "thing", "years", "say", "great", "their" }, string.Empty),
				new Problem(string.Empty, new string[]{ "think", "man", "say", "sentence", "great", "over" }, string.Empty),
				new Problem(string.Empty, new string[]{ "say", "sentence", "man", "think", "great", "these" }, string.Empty),
				new Problem(string.Empty, new string[]{ "great", "sentence", "man", "think", "say", "way" }, string.Empty),
			});
		
		TruckActivity truck2 = new TruckActivity();
		truck2.Problems = new ProblemSet();
		// Likewise, where, help, through, much and before each lead one row of the second truck
		// set.
		truck2.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "where", "help", "through", "much", "before", "good" }, string.Empty),
				new Problem(string.Empty, new string[]{ "help", "where", "through", "much", "before", "think" }, string.Empty),
				new Problem(string.Empty, new string[]{ "through", "where", "help", "much", "before", "great" }, string.Empty),
				new Problem(string.Empty, new string[]{ "much", "most", "where", "help", "through", "before" }, string.Empty),
				new Problem(string.Empty, new string[]{ "before", "where", "help", "through", "much", "other" }, string.Empty),
			});
		
		#region WordSearch - Level1
		
		WordSearchActivity wordSearch = new WordSearchActivity();

		WordGrid.SearchWord[] searchWords = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SENTENCE", false),
			new WordGrid.SearchWord("MAN", false),
			new WordGrid.SearchWord("THINK", false),
			new WordGrid.SearchWord("SAY", false),
			new WordGrid.SearchWord("GREAT", false),
			new WordGrid.SearchWord("MOST", false),
		};
		
		// A 10 by 10 letter grid; SENTENCE, for example, fills the second through ninth cells of
		// the fourth row.
		string[,] characters = new string[,]{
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
		
		// The third argument is the same literal that SceneName returns.
		wordSearch.Grid = new WordGrid(searchWords, characters, "underwater");
		
		#endregion
		
		#region WordSearch - Level2
		
		WordSearchActivity wordSearch2 = new WordSearchActivity();

		WordGrid.SearchWord[] searchWords2 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("WHERE", false),
			new WordGrid.SearchWord("HELP", false),
			new WordGrid.SearchWord("THROUGH", false),
			new WordGrid.SearchWord("MUCH", false),
			new WordGrid.SearchWord("BEFORE", false),
			new WordGrid.SearchWord("OUR", false),
		};
		
		// THROUGH fills the last seven cells of the bottom row, and HELP the sixth through ninth
		// cells of the third row.
		string[,] characters2 = new string[,]{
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
		
		wordSearch2.Grid = new WordGrid(searchWords2, characters2, "underwater");
		
		#endregion
		
		WordWheelActivity wordWheel = new WordWheelActivity();
		wordWheel.WordList = new SightWords.Words[]{
				SightWords.Words.sentence,  SightWords.Words.man,
				SightWords.Words.think,     SightWords.Words.say, 
				SightWords.Words.great
		};
		
		WordWheelActivity wordWheel2 = new WordWheelActivity();
		wordWheel2.WordList = new SightWords.Words[]{
				SightWords.Words.where,   SightWords.Words.help,
				SightWords.Words.through, SightWords.Words.much,   
				SightWords.Words.before
		};
		
		MemoryActivity memory = new MemoryActivity();
		// The memory list adds place, a word none of the other activities in this level list.
		memory.WordList = new SightWords.Words[]{
				SightWords.Words.sentence,  SightWords.Words.man,
				SightWords.Words.think,     SightWords.Words.say, 
				SightWords.Words.great,     SightWords.Words.place
		};
		
		MemoryActivity memory2 = new MemoryActivity();
		// The sixth word here, great, comes from the first set.
		memory2.WordList = new SightWords.Words[]{
				SightWords.Words.where,   SightWords.Words.help,
				SightWords.Words.through, SightWords.Words.much,   
				SightWords.Words.before,  SightWords.Words.great
		};

		
		#region BINGOACTIVITY
		
		BingoActivity bingo = new BingoActivity();
		// Bingo words come from GetList and MixUp instead of an inline list; the first argument,
		// 5, differs between these level classes while 16 is shared.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(5, 16));
		
		#endregion
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.sentence,  SightWords.Words.man,
			SightWords.Words.think,     SightWords.Words.say, 
			SightWords.Words.great
		};
		
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{
				SightWords.Words.where,   SightWords.Words.help,
				SightWords.Words.through, SightWords.Words.much,   
				SightWords.Words.before
		};
		
		// Slots 0 to 4 use the first set, 5 to 7 and 9 to 10 the second, with bingo at 8; each
		// index gets exactly one activity.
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
	#endregion

	/// <summary>
	/// Unchecked index: values outside 0 to 10 throw IndexOutOfRangeException, and repeated calls
	/// return the same object.
	/// </summary>
	public IActivity GetActivity(int subActivityNum)
	{
		return activities[subActivityNum];
	}
	
	public int NumActivities()
	{
		// Always 11, fixed when the constructor allocates the array.
		return activities.Length;
	}
	
	public WordScript[] GetWords(int subActivityNum)
	{
		// Gives null for every index, so a caller cannot rely on a word array from this level.
		return null;
	}
	
	public string SceneName(int subActivityNum)
	{	
		// The index is ignored; the whole level uses one scene name.
		return "underwater";
	}
}
