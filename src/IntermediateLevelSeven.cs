/*
 * Sets up an underwater level of eleven sight-word activities, split across two five-word sets,
 * and exposes them by index. The constructor allocates the slot array before the initializer
 * builds every activity and then stores each in its slot. From then on the array is only read:
 * GetActivity returns a slot, NumActivities counts them, and GetWords and SceneName give a single
 * answer regardless of index.
 */
using UnityEngine;

public class IntermediateLevelSeven : ILevel
{
	private IActivity[] activities;
	
	public IntermediateLevelSeven()
	{
		// Must precede the initializer, which assigns indices 0 through 10 directly.
		activities = new IActivity[11];
		InitializeActivityDataLevelSeven();
	}
	
	#region Initialization
	private void InitializeActivityDataLevelSeven()
	{
		TruckActivity truck = new TruckActivity();
		truck.Problems = new ProblemSet();
		// Each row is six words between two empty strings; also, around, form, three and small
		// each lead one row, and every row ends with a word outside those five.
		truck.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "also", "around", "form", "three", "small", "right" }, string.Empty),
				new Problem(string.Empty, new string[]{ "around", "also", "form", "three", "small", "means" }, string.Empty),
				new Problem(string.Empty, new string[]{ "form", "also", "around", "three", "small", "any" }, string.Empty),
				new Problem(string.Empty, new string[]{ "three", "also", "around", "form", "small", "line" }, string.Empty),
				new Problem(string.Empty, new string[]{ "small", "also", "around", "form", "three", "right" }, string.Empty),
			});
		
		TruckActivity truck2 = new TruckActivity();
		truck2.Problems = new ProblemSet();
		// The second set follows the same pattern: set, end, does, another and well lead one row
		// each, and each row ends with a word outside them.
		truck2.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "set", "end", "does", "another", "well", "around" }, string.Empty),
				new Problem(string.Empty, new string[]{ "end", "set", "does", "another", "well", "also" }, string.Empty),
				new Problem(string.Empty, new string[]{ "does", "set", "end", "another", "well", "three" }, string.Empty),
				new Problem(string.Empty, new string[]{ "another", "set", "end", "does", "well", "farm" }, string.Empty),
				new Problem(string.Empty, new string[]{ "well", "set", "end", "does", "another", "also" }, string.Empty),
			});
		

		#region WordSearch - Level1
		
		WordSearchActivity wordSearch = new WordSearchActivity();

		WordGrid.SearchWord[] searchWords = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("ALSO", false),
			new WordGrid.SearchWord("AROUND", false),
			new WordGrid.SearchWord("FORM", false),
			new WordGrid.SearchWord("THREE", false),
			new WordGrid.SearchWord("SMALL", false),
			new WordGrid.SearchWord("RIGHT", false),
		};
		
		// A 10 by 10 letter grid; SMALL, for example, fills the first five cells of the first row.
		string[,] characters = new string[,]{
			{ "S", "M", "A", "L", "L", "G", "O", "M", "E", "V"},
			{ "Q", "B", "U", "V", "K", "Q", "W", "D", "W", "P"},
			{ "F", "A", "B", "E", "F", "O", "R", "M", "Y", "J"},
			{ "O", "L", "C", "O", "H", "V", "I", "X", "P", "C"},
			{ "R", "S", "F", "F", "G", "L", "G", "H", "A", "T"},
			{ "M", "O", "O", "J", "E", "J", "H", "F", "U", "L"},
			{ "S", "V", "L", "I", "S", "G", "T", "P", "T", "R"},
			{ "K", "T", "H", "R", "E", "E", "Q", "C", "G", "T"},
			{ "N", "U", "Z", "Y", "P", "C", "X", "N", "P", "J"},
			{ "D", "Z", "N", "M", "A", "R", "O", "U", "N", "D"}
		};
		
		// The third argument is the same literal SceneName returns.
		wordSearch.Grid = new WordGrid(searchWords, characters, "underwater");
		
		#endregion
		
		#region WordSearch - Level2
		
		WordSearchActivity wordSearch2 = new WordSearchActivity();
		
		WordGrid.SearchWord[] searchWords2 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SET", false),
			new WordGrid.SearchWord("END", false),
			new WordGrid.SearchWord("DOES", false),
			new WordGrid.SearchWord("ANOTHER", false),
			new WordGrid.SearchWord("WELL", false),
			new WordGrid.SearchWord("AROUND", false),
		};
		
		// ANOTHER fills the second through eighth cells of the last row, and DOES opens the third
		// row.
		string[,] characters2 = new string[,]{
			{ "K", "G", "S", "V", "P", "B", "F", "V", "M", "F"},
			{ "A", "U", "V", "H", "Q", "S", "E", "N", "D", "S"},
			{ "D", "O", "E", "S", "G", "K", "I", "U", "M", "E"},
			{ "J", "W", "W", "U", "A", "X", "F", "T", "Z", "T"},
			{ "B", "E", "M", "X", "C", "R", "F", "Q", "X", "S"},
			{ "D", "L", "D", "S", "C", "K", "O", "K", "Q", "N"},
			{ "F", "L", "M", "O", "Y", "C", "Y", "U", "O", "X"},
			{ "X", "A", "C", "Q", "I", "I", "D", "F", "N", "M"},
			{ "N", "C", "S", "I", "E", "J", "T", "U", "X", "D"},
			{ "L", "A", "N", "O", "T", "H", "E", "R", "G", "Q"}
		};
		
		wordSearch2.Grid = new WordGrid(searchWords2, characters2, "underwater");
		
		#endregion
		
		WordWheelActivity wordWheel = new WordWheelActivity();
		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.also,	 SightWords.Words.around,
			SightWords.Words.form,	 SightWords.Words.three, 
			SightWords.Words.small
		};
		
		WordWheelActivity wordWheel2 = new WordWheelActivity();
		wordWheel2.WordList = new SightWords.Words[]{
				SightWords.Words.set,	 SightWords.Words.end,
				SightWords.Words.does,   SightWords.Words.another,   
				SightWords.Words.well
		};
		
		MemoryActivity memory = new MemoryActivity();
		// The memory list adds right, which is also the extra word in the first search list.
		memory.WordList = new SightWords.Words[]{
			SightWords.Words.also,	 SightWords.Words.around,
			SightWords.Words.form,	 SightWords.Words.three, 
			SightWords.Words.small,  SightWords.Words.right
		};
		
		MemoryActivity memory2 = new MemoryActivity();
		// The sixth word here is means.
		memory2.WordList = new SightWords.Words[]{
				SightWords.Words.set,
				SightWords.Words.end,
				SightWords.Words.does,   
				SightWords.Words.another,   
				SightWords.Words.well,		
				SightWords.Words.means
		};
		
		#region BINGOACTIVITY
		
		BingoActivity bingo = new BingoActivity();
		// Bingo words come from GetList passed through MixUp; the first argument, 7, differs
		// between these level classes while 16 is shared.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(7, 16));
		
		#endregion
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.also,	 SightWords.Words.around,
			SightWords.Words.form,	 SightWords.Words.three, 
			SightWords.Words.small,
		};
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{
				SightWords.Words.set,	 SightWords.Words.end,
				SightWords.Words.does,   SightWords.Words.another,   
				SightWords.Words.well,
		};
		
		// Slots 0 to 4 hold the first set's activities, 5 to 7 and 9 to 10 the second's, with
		// bingo at 8; every index is assigned.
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
	/// Index is not range-checked; outside 0 to 10 it throws IndexOutOfRangeException, and the same
	/// index returns the same object each time.
	/// </summary>
	public IActivity GetActivity(int subActivityNum)
	{
		return activities[subActivityNum];
	}
	
	public int NumActivities()
	{
		// Always 11, fixed at construction.
		return activities.Length;
	}
	
	public WordScript[] GetWords(int subActivityNum)
	{
		// Returns null for any index, so callers must cope with a null word array.
		return null;
	}
	
	public string SceneName(int subActivityNum)
	{	
		// Ignores the index; one scene serves the whole level.
		return "underwater";
	}
}
