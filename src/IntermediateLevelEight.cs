/*
 * Builds an underwater level of eleven sight-word activities over two five-word sets and hands
 * them out by index. The constructor sizes the array, then the initializer creates each activity
 * with its words, truck rows or letter grid and writes it into its slot. Afterwards the array is
 * only read: GetActivity indexes it, NumActivities reports its length, and the last two methods
 * answer the same way for any index.
 */
using UnityEngine;

public class IntermediateLevelEight : ILevel
{
	private IActivity[] activities;
	
	public IntermediateLevelEight()
	{
		// The array must exist before the initializer runs, since the initializer writes straight
		// into indices 0 through 10.
		activities = new IActivity[11];
		InitializeActivityDataLevelEight();
	}
	
	#region Initialization
	private void InitializeActivityDataLevelEight()
	{
		// Each row holds six words between two empty strings; each of the five target words leads
		// exactly one row, and every row ends with a word outside that set.
		TruckActivity truck = new TruckActivity();
		truck.Problems = new ProblemSet();
		truck.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "large", "must", "even", "such", "turn", "over" }, string.Empty),
				new Problem(string.Empty, new string[]{ "must", "large", "even", "such", "turn", "their" }, string.Empty),
				new Problem(string.Empty, new string[]{ "even", "must", "large", "such", "turn", "long" }, string.Empty),
				new Problem(string.Empty, new string[]{ "such", "even", "large", "must", "turn", "first" }, string.Empty),
				new Problem(string.Empty, new string[]{ "turn", "such", "large", "must", "even", "much" }, string.Empty),
			});
		
		TruckActivity truck2 = new TruckActivity();
		truck2.Problems = new ProblemSet();
		truck2.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "here", "why", "asked", "men", "need", "been" }, string.Empty),
				new Problem(string.Empty, new string[]{ "why", "here", "asked", "men", "need", "must" }, string.Empty),
				new Problem(string.Empty, new string[]{ "asked", "here", "why", "men", "need", "other" }, string.Empty),
				new Problem(string.Empty, new string[]{ "men", "here", "why", "asked", "need", "such" }, string.Empty),
				new Problem(string.Empty, new string[]{ "need", "here", "why", "asked", "men", "before" }, string.Empty),
			});
		

		#region WordSearch - Level1
		
		WordSearchActivity wordSearch = new WordSearchActivity();

		WordGrid.SearchWord[] searchWords = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("LARGE", false),
			new WordGrid.SearchWord("MUST", false),
			new WordGrid.SearchWord("EVEN", false),
			new WordGrid.SearchWord("SUCH", false),
			new WordGrid.SearchWord("TURN", false),
			new WordGrid.SearchWord("FIRST", false),
		};
		
		// A 10 by 10 grid of one-letter strings in which the search words can be traced; MUST, for
		// example, fills the first four cells of the first row.
		string[,] characters = new string[,]{
			{ "M", "U", "S", "T", "A", "T", "N", "I", "U", "K"},
			{ "Q", "Z", "Y", "H", "A", "T", "V", "S", "P", "L"},
			{ "V", "U", "Z", "M", "N", "L", "A", "R", "G", "E"},
			{ "E", "N", "Y", "D", "I", "C", "E", "T", "Y", "V"},
			{ "P", "E", "S", "U", "C", "H", "O", "Z", "V", "E"},
			{ "L", "F", "X", "C", "K", "N", "G", "K", "B", "N"},
			{ "W", "Q", "I", "X", "E", "F", "R", "J", "M", "E"},
			{ "C", "U", "B", "R", "T", "J", "K", "J", "U", "E"},
			{ "U", "Z", "O", "K", "S", "W", "P", "X", "S", "S"},
			{ "A", "L", "H", "Z", "O", "T", "U", "R", "N", "G"},
		};
		
		// The third argument is the same literal that SceneName returns.
		wordSearch.Grid = new WordGrid(searchWords, characters, "underwater");
		
		#endregion
		
		#region WordSearch - Level2
		
		WordSearchActivity wordSearch2 = new WordSearchActivity();
		
		WordGrid.SearchWord[] searchWords2 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("HERE", false),
			new WordGrid.SearchWord("WHY", false),
			new WordGrid.SearchWord("ASKED", false),
			new WordGrid.SearchWord("MEN", false),
			new WordGrid.SearchWord("NEED", false),
			new WordGrid.SearchWord("BEFORE", false),
		};
		
		// Here BEFORE opens the ninth row and ASKED runs from the third to the seventh cell of the
		// seventh row.
		string[,] characters2 = new string[,]{
			{ "S", "A", "X", "T", "D", "N", "N", "A", "P", "A"},
			{ "P", "M", "H", "N", "Y", "U", "C", "E", "M", "G"},
			{ "H", "E", "R", "E", "Q", "V", "O", "W", "E", "V"},
			{ "S", "N", "U", "W", "H", "B", "W", "X", "F", "D"},
			{ "E", "G", "I", "T", "H", "F", "H", "G", "K", "P"},
			{ "K", "L", "F", "E", "R", "O", "Y", "C", "L", "B"},
			{ "Y", "G", "A", "S", "K", "E", "D", "S", "R", "W"},
			{ "A", "Y", "T", "B", "E", "G", "S", "P", "M", "T"},
			{ "B", "E", "F", "O", "R", "E", "V", "U", "E", "Y"},
			{ "E", "S", "E", "Q", "M", "K", "D", "W", "N", "U"},
		};
		
		wordSearch2.Grid = new WordGrid(searchWords2, characters2, "underwater");
		
		#endregion
		
		WordWheelActivity wordWheel = new WordWheelActivity();
		wordWheel.WordList = new SightWords.Words[]{
				SightWords.Words.large,		SightWords.Words.must,
				SightWords.Words.even,		SightWords.Words.such, 
				SightWords.Words.turn
		};
		
		WordWheelActivity wordWheel2 = new WordWheelActivity();
		wordWheel2.WordList = new SightWords.Words[]{
				SightWords.Words.here,	 SightWords.Words.why,
				SightWords.Words.asked,  SightWords.Words.men,   
				SightWords.Words.need
		};
		
		MemoryActivity memory = new MemoryActivity();
		// The memory list adds a sixth word, before, which the second word search also uses.
		memory.WordList = new SightWords.Words[]{
			SightWords.Words.large,		SightWords.Words.must,
			SightWords.Words.even,		SightWords.Words.such, 
			SightWords.Words.turn,		SightWords.Words.before
		};
		
		MemoryActivity memory2 = new MemoryActivity();
		memory2.WordList = new SightWords.Words[]{
				SightWords.Words.here,
				SightWords.Words.why,
				SightWords.Words.asked,  
				SightWords.Words.men,   
				SightWords.Words.need,		
				SightWords.Words.even
		};
		
		#region BINGOACTIVITY
		
		BingoActivity bingo = new BingoActivity();
		// Bingo words are not listed inline but taken from GetList and passed through MixUp; the
		// first argument, 8, differs between these level classes while 16 is shared.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(8, 16));
		
		#endregion
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.large,		SightWords.Words.must,
			SightWords.Words.even,		SightWords.Words.such, 
			SightWords.Words.turn,
		};
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{
				SightWords.Words.here,	 SightWords.Words.why,
				SightWords.Words.asked,  SightWords.Words.men, 
				SightWords.Words.need,
		};
		
		// Slots 0 to 4 use the first word set, 5 to 7 and 9 to 10 the second, and bingo sits at 8;
		// every index is assigned, so no slot stays null.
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
	/// No range check: an index outside 0 to 10 throws IndexOutOfRangeException, and the same index
	/// always returns the same object.
	/// </summary>
	public IActivity GetActivity(int subActivityNum)
	{
		return activities[subActivityNum];
	}
	
	public int NumActivities()
	{
		// Always 11, the size set in the constructor.
		return activities.Length;
	}
	
	public WordScript[] GetWords(int subActivityNum)
	{
		// Returns null whatever the index, so callers must handle a null word array.
		return null;
	}
	
	public string SceneName(int subActivityNum)
	{	
		// Ignores the index; every activity in this level shares one scene.
		return "underwater";
	}
}
