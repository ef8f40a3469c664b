/*
 * Builds a level of eleven sight-word activities on two five-word sets, all set in the underwater
 * scene, and serves them by index. The constructor allocates the slot array, then the initializer
 * builds each activity, including truck rows and letter grids, before writing the eleven slots.
 * After that the array is only read: GetActivity returns a slot, NumActivities its length, and the
 * remaining two methods answer the same for any index.
 */
using UnityEngine;

public class IntermediateLevelSix : ILevel
{
	private IActivity[] activities;
	
	public IntermediateLevelSix()
	{
		// The array has to exist before the initializer writes indices 0 through 10.
		activities = new IActivity[11];
		InitializeActivityDataLevelSix();
	}
	
	#region Initialization
	private void InitializeActivityDataLevelSix()
	{
		TruckActivity truck = new TruckActivity();
		truck.Problems = new ProblemSet();
		// Six words per row between two empty strings; line, right, means, old and any each lead
		// one row, and each row ends with a word outside those five.
		truck.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "line", "right", "means", "old", "any", "think" }, string.Empty),
				new Problem(string.Empty, new string[]{ "right", "line", "means", "old", "any", "their" }, string.Empty),
				new Problem(string.Empty, new string[]{ "means", "line", "right", "old", "any", "over" }, string.Empty),
				new Problem(string.Empty, new string[]{ "old", "line", "right", "means", "any", "these" }, string.Empty),
				new Problem(string.Empty, new string[]{ "any", "line", "right", "means", "old", "way" }, string.Empty),
			});
		
		TruckActivity truck2 = new TruckActivity();
		truck2.Problems = new ProblemSet();
		// Here same, tell, following, want and show each lead exactly one row.
		truck2.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "same", "tell", "through", "following", "want", "show" }, string.Empty),
				new Problem(string.Empty, new string[]{ "tell", "same", "following", "want", "show", "right" }, string.Empty),
				new Problem(string.Empty, new string[]{ "following", "same", "tell", "want", "show", "means" }, string.Empty),
				new Problem(string.Empty, new string[]{ "want", "same", "tell", "following", "show", "line" }, string.Empty),
				new Problem(string.Empty, new string[]{ "show", "same", "tell", "following", "want", "any" }, string.Empty),
			});
		

		#region WordSearch - Level1
		
		WordSearchActivity wordSearch = new WordSearchActivity();

		WordGrid.SearchWord[] searchWords = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("LINE", false),
			new WordGrid.SearchWord("RIGHT", false),
			new WordGrid.SearchWord("MEANS", false),
			new WordGrid.SearchWord("OLD", false),
			new WordGrid.SearchWord("ANY", false),
			new WordGrid.SearchWord("MUCH", false),
		};
		
		// A 10 by 10 letter grid; RIGHT, for example, fills the fourth through eighth cells of the
		// fourth row.
		string[,] characters = new string[,]{
			{ "S", "Q", "N", "L", "C", "Q", "N", "B", "J", "J"},
			{ "G", "M", "U", "W", "B", "N", "A", "T", "H", "L"},
			{ "Y", "O", "J", "S", "L", "R", "R", "M", "N", "M"},
			{ "W", "S", "L", "R", "I", "G", "H", "T", "L", "T"},
			{ "V", "V", "F", "D", "N", "B", "C", "E", "A", "P"},
			{ "F", "Q", "B", "U", "E", "S", "T", "C", "M", "C"},
			{ "I", "F", "N", "L", "V", "V", "V", "X", "U", "B"},
			{ "X", "V", "M", "E", "A", "N", "S", "V", "C", "P"},
			{ "C", "M", "O", "F", "F", "M", "E", "A", "H", "S"},
			{ "A", "N", "Y", "I", "T", "B", "R", "C", "I", "P"},
		};
		
		// The third argument is the literal that SceneName also returns.
		wordSearch.Grid = new WordGrid(searchWords, characters, "underwater");
		
		#endregion
		
		#region WordSearch - Level2
		
		WordSearchActivity wordSearch2 = new WordSearchActivity();
		
		WordGrid.SearchWord[] searchWords2 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SAME", false),
			new WordGrid.SearchWord("TELL", false),
			new WordGrid.SearchWord("FOLLOWING", false),
			new WordGrid.SearchWord("WANT", false),
			new WordGrid.SearchWord("SHOW", false),
			new WordGrid.SearchWord("MEANS", false),
		};
		
		// SAME fills the fourth through seventh cells of the bottom row, and TELL opens the ninth
		// row.
		string[,] characters2 = new string[,]{
			{ "F", "R", "L", "P", "Y", "W", "A", "N", "T", "N"},
			{ "T", "O", "J", "A", "Y", "T", "N", "R", "R", "M"},
			{ "F", "K", "L", "J", "A", "I", "S", "I", "M", "L"},
			{ "U", "I", "Z", "L", "D", "W", "M", "M", "E", "L"},
			{ "Z", "A", "J", "P", "O", "H", "F", "H", "A", "I"},
			{ "W", "S", "A", "H", "D", "W", "K", "V", "N", "B"},
			{ "S", "H", "S", "B", "C", "N", "I", "G", "S", "G"},
			{ "L", "A", "C", "A", "L", "R", "J", "N", "S", "A"},
			{ "T", "E", "L", "L", "X", "S", "B", "Z", "G", "S"},
			{ "Z", "L", "I", "S", "A", "M", "E", "X", "I", "G"},
		};
		
		wordSearch2.Grid = new WordGrid(searchWords2, characters2, "underwater");
		
		#endregion
		
		WordWheelActivity wordWheel = new WordWheelActivity();
		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.line,	 SightWords.Words.right,
			SightWords.Words.means,  SightWords.Words.old, 
			SightWords.Words.any,
		};
		
		WordWheelActivity wordWheel2 = new WordWheelActivity();
		wordWheel2.WordList = new SightWords.Words[]{
				SightWords.Words.same, 	SightWords.Words.tell,
				SightWords.Words.following, SightWords.Words.want,   
				SightWords.Words.show,
		};
		
		MemoryActivity memory = new MemoryActivity();
		// The memory list adds long_x as its sixth word.
		memory.WordList = new SightWords.Words[]{
			SightWords.Words.line,	 SightWords.Words.right,
			SightWords.Words.means,  SightWords.Words.old, 
			SightWords.Words.any,    SightWords.Words.long_x
		};
		
		MemoryActivity memory2 = new MemoryActivity();
		// The sixth word here, means, is taken from the first set.
		memory2.WordList = new SightWords.Words[]{
				SightWords.Words.same,  	SightWords.Words.tell,
				SightWords.Words.following, SightWords.Words.want,   
				SightWords.Words.show,		SightWords.Words.means
		};
		
		#region BINGOACTIVITY
		
		BingoActivity bingo = new BingoActivity();
		// Bingo words come from GetList and then MixUp; the first argument, 6, differs between
		// these level classes while 16 is shared.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(6, 16));
		
		#endregion
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.line,	 SightWords.Words.right,
			SightWords.Words.means,  SightWords.Words.old, 
			SightWords.Words.any,
		};
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{
				SightWords.Words.same, 	SightWords.Words.tell,
				SightWords.Words.following, SightWords.Words.want,   
				SightWords.Words.show,
		};
		
		// Slots 0 to 4 use the first set, 5 to 7 and 9 to 10 the second, and bingo takes 8; no
		// index is left unassigned.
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
	/// There is no range check, so an index outside 0 to 10 throws IndexOutOfRangeException;
	/// repeated calls return the same object.
	/// </summary>
	public IActivity GetActivity(int subActivityNum)
	{
		return activities[subActivityNum];
	}
	
	public int NumActivities()
	{
		// Always 11, as allocated in the constructor.
		return activities.Length;
	}
	
	public WordScript[] GetWords(int subActivityNum)
	{
		// Returns null for every index, so a caller must handle a null word array.
		return null;
	}	
	
	public string SceneName(int subActivityNum)
	{	
		// The index is ignored; every activity here uses one scene.
		return "underwater";
	}
}
