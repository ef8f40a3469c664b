/*
 * Creates an eleven-activity underwater level covering two five-word sight-word sets and returns
 * activities by slot. The constructor allocates the slots and the initializer fills them, building
 * each truck, word search, wheel, memory, bingo and spelling activity before the final assignment
 * block. Afterwards nothing changes the array: GetActivity reads a slot, NumActivities gives its
 * length, and the last two methods return the same value for every index.
 */
using UnityEngine;

public class IntermediateLevelNine : ILevel
{
	private IActivity[] activities;
	
	public IntermediateLevelNine()
	{
		// The initializer writes into indices 0 through 10, so the array has to be allocated
		// first.
		activities = new IActivity[11];
		InitializeActivityDataLevelNine();
	}
	
	#region Initialization
	private void InitializeActivityDataLevelNine()
	{
		TruckActivity truck = new TruckActivity();
		truck.Problems = new ProblemSet();
		// Six words per row between two empty strings; land, different, home, move and try each
		// lead one row, and each row ends with a word outside those five.
		truck.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "land", "different", "home", "move", "try", "such" }, string.Empty),
				new Problem(string.Empty, new string[]{ "different", "land", "home", "move", "try", "large" }, string.Empty),
				new Problem(string.Empty, new string[]{ "home", "land", "different", "try", "move", "need" }, string.Empty),
				new Problem(string.Empty, new string[]{ "move", "land", "different", "home", "try", "been" }, string.Empty),
				new Problem(string.Empty, new string[]{ "try", "land", "different", "home", "move", "over" }, string.Empty),
			});
		
		TruckActivity truck2 = new TruckActivity();
		truck2.Problems = new ProblemSet();
		// Same layout for the second set: kind, hand, picture, again and change lead a row each,
		// and each row ends with a word from the first set.
		truck2.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "kind", "hand", "picture", "again", "change", "home" }, string.Empty),
				new Problem(string.Empty, new string[]{ "hand", "kind", "picture", "again", "change", "land" }, string.Empty),
				new Problem(string.Empty, new string[]{ "picture", "hand", "kind", "again", "change", "move" }, string.Empty),
				new Problem(string.Empty, new string[]{ "again", "kind", "hand", "picture", "change", "try" }, string.Empty),
				new Problem(string.Empty, new string[]{ "change", "kind", "hand", "picture", "again", "home" }, string.Empty),
			});

		#region WordSearch - Level1
		
		WordSearchActivity wordSearch = new WordSearchActivity();

		WordGrid.SearchWord[] searchWords = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("LAND", false),
			new WordGrid.SearchWord("DIFFERENT", false),
			new WordGrid.SearchWord("HOME", false),
			new WordGrid.SearchWord("MOVE", false),
			new WordGrid.SearchWord("TRY", false),
			new WordGrid.SearchWord("FOLLOWING", false),
		};
		
		// A 10 by 10 letter grid; HOME, for example, occupies the sixth through ninth cells of the
		// third row.
		string[,] characters = new string[,]{
			{ "D", "H", "Z", "F", "M", "X", "G", "C", "S", "F"},
			{ "L", "I", "V", "E", "P", "E", "X", "F", "T", "O"},
			{ "M", "Q", "F", "I", "X", "H", "O", "M", "E", "L"},
			{ "O", "E", "Y", "F", "W", "W", "B", "K", "J", "L"},
			{ "V", "U", "Q", "D", "E", "A", "G", "C", "S", "O"},
			{ "E", "X", "H", "A", "T", "R", "Y", "G", "D", "W"},
			{ "C", "W", "O", "H", "R", "T", "E", "H", "W", "I"},
			{ "G", "R", "V", "N", "B", "L", "A", "N", "I", "N"},
			{ "P", "I", "J", "E", "U", "M", "S", "Y", "T", "G"},
			{ "A", "G", "H", "T", "L", "A", "N", "D", "G", "I"},
		};
		
		// The third argument matches the literal that SceneName returns.
		wordSearch.Grid = new WordGrid(searchWords, characters, "underwater");
		
		#endregion
		
		#region WordSearch - Level2
		
		WordSearchActivity wordSearch2 = new WordSearchActivity();
		
		WordGrid.SearchWord[] searchWords2 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("KIND", false),
			new WordGrid.SearchWord("HAND", false),
			new WordGrid.SearchWord("PICTURE", false),
			new WordGrid.SearchWord("AGAIN", false),
			new WordGrid.SearchWord("CHANGE", false),
			new WordGrid.SearchWord("MOVE", false),
		};
		
		// PICTURE fills the first seven cells of the sixth row, and CHANGE runs from the third to
		// the eighth cell of the bottom row.
		string[,] characters2 = new string[,]{
			{ "V", "C", "K", "J", "O", "J", "E", "H", "G", "U"},
			{ "S", "Z", "H", "R", "T", "K", "C", "A", "U", "M"},
			{ "L", "Y", "F", "Q", "G", "X", "U", "N", "D", "O"},
			{ "X", "V", "K", "L", "K", "I", "N", "D", "U", "V"},
			{ "Z", "O", "V", "Q", "J", "Y", "X", "L", "U", "E"},
			{ "P", "I", "C", "T", "U", "R", "E", "X", "A", "K"},
			{ "Y", "G", "B", "C", "D", "Y", "E", "G", "G", "P"},
			{ "N", "J", "K", "G", "O", "C", "Z", "Y", "A", "W"},
			{ "Z", "L", "X", "R", "P", "B", "Y", "M", "I", "R"},
			{ "N", "L", "C", "H", "A", "N", "G", "E", "N", "Z"},
		};
		
		wordSearch2.Grid = new WordGrid(searchWords2, characters2, "underwater");
		
		#endregion
		
		
		WordWheelActivity wordWheel = new WordWheelActivity();
		wordWheel.WordList = new SightWords.Words[] {
				SightWords.Words.land,
				SightWords.Words.different,
				SightWords.Words.home,
				SightWords.Words.move,  
				SightWords.Words.try_x
		};
		
		WordWheelActivity wordWheel2 = new WordWheelActivity();
		wordWheel2.WordList = new SightWords.Words[] {
				SightWords.Words.kind,	 
				SightWords.Words.hand,
				SightWords.Words.picture,  
				SightWords.Words.again,   
				SightWords.Words.change
		};
		
		MemoryActivity memory = new MemoryActivity();
		// The memory list adds first, which no other list in this level uses.
		memory.WordList = new SightWords.Words[]{ 
				SightWords.Words.land,
				SightWords.Words.different,
				SightWords.Words.home,
				SightWords.Words.move,		
				SightWords.Words.try_x,  
				SightWords.Words.first
		};
		
		MemoryActivity memory2 = new MemoryActivity();
		// The added sixth word here is why.
		memory2.WordList = new SightWords.Words[]{
				SightWords.Words.kind,
				SightWords.Words.hand,
				SightWords.Words.picture,  
				SightWords.Words.again,   
				SightWords.Words.change,		
				SightWords.Words.why
		};
		
		#region BINGOACTIVITY
		
		BingoActivity bingo = new BingoActivity();
		// Bingo words come from GetList then MixUp, not from an inline list; the first argument,
		// 9, differs between these level classes while 16 is shared.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(9, 16));
		
		#endregion
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
				SightWords.Words.land,
				SightWords.Words.different,
				SightWords.Words.home,
				SightWords.Words.move,  
				SightWords.Words.try_x
		};
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{ 
				SightWords.Words.kind,	 
				SightWords.Words.hand,
				SightWords.Words.picture,  
				SightWords.Words.again,   
				SightWords.Words.change
		};
		
		// Slots 0 to 4 use the first set, 5 to 7 and 9 to 10 the second, with bingo at 8; every
		// index is filled.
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
	/// No bounds check, so an index outside 0 to 10 throws IndexOutOfRangeException; the same index
	/// always yields the same object.
	/// </summary>
	public IActivity GetActivity(int subActivityNum)
	{
		return activities[subActivityNum];
	}
	
	public int NumActivities()
	{
		// Always 11, set by the constructor.
		return activities.Length;
	}
	
	public WordScript[] GetWords(int subActivityNum)
	{
		// Returns null for every index; callers must handle that.
		return null;
	}
	
	public string SceneName(int subActivityNum)
	{	
		// Every slot in this level maps to the same scene.
		return "underwater";
	}
}
