using UnityEngine;

/// <summary>
/// Intermediate level seven: eleven activities in the shared intermediate play order.
/// </summary>
public class IntermediateLevelSeven : ILevel
{
	private IActivity[] activities;
	
	public IntermediateLevelSeven()
	{
		// Eleven slots, each filled by the assignments at the end of initialization.
		activities = new IActivity[11];
		InitializeActivityDataLevelSeven();
	}
	
	#region Initialization
	/// <summary>
	/// All activities are built before any slot is set; only the assignment block decides what
	/// index plays when.
	/// </summary>
	private void InitializeActivityDataLevelSeven()
	{
		TruckActivity activity0 = new TruckActivity();
		activity0.Problems = new ProblemSet();
		// Each row leads with a different first-set word and ends with one outside word; "right"
		// closes both the first and last rows.
		activity0.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "also", "around", "form", "three", "small", "right" }, string.Empty),
				new Problem(string.Empty, new string[]{ "around", "also", "form", "three", "small", "means" }, string.Empty),
				new Problem(string.Empty, new string[]{ "form", "also", "around", "three", "small", "any" }, string.Empty),
				new Problem(string.Empty, new string[]{ "three", "also", "around", "form", "small", "line" }, string.Empty),
				new Problem(string.Empty, new string[]{ "small", "also", "around", "form", "three", "right" }, string.Empty),
			});
		
		TruckActivity activity1 = new TruckActivity();
		activity1.Problems = new ProblemSet();
		// Second-set rows end with outside words such as "around", "also", "three" and "farm".
		activity1.Problems.AddData(new Problem[]{
				new Problem(string.Empty, new string[]{ "set", "end", "does", "another", "well", "around" }, string.Empty),
				new Problem(string.Empty, new string[]{ "end", "set", "does", "another", "well", "also" }, string.Empty),
				new Problem(string.Empty, new string[]{ "does", "set", "end", "another", "well", "three" }, string.Empty),
				new Problem(string.Empty, new string[]{ "another", "set", "end", "does", "well", "farm" }, string.Empty),
				new Problem(string.Empty, new string[]{ "well", "set", "end", "does", "another", "also" }, string.Empty),
			});
		

		#region WordSearch - Level1
		
		WordSearchActivity activity6 = new WordSearchActivity();

		// "RIGHT" is the extra word beside the five first-set words, in upper case to match the
		// grid.
		WordGrid.SearchWord[] searchWords6 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("ALSO", false),
			new WordGrid.SearchWord("AROUND", false),
			new WordGrid.SearchWord("FORM", false),
			new WordGrid.SearchWord("THREE", false),
			new WordGrid.SearchWord("SMALL", false),
			new WordGrid.SearchWord("RIGHT", false),
		};
		
		// Ten rows of ten letters; each search word has to be spelled out in them for the search
		// to be finishable.
		string[,] characters6 = new string[,]{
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
		
		activity6.Grid = new WordGrid(searchWords6, characters6, "underwater");
		
		#endregion
		
		#region WordSearch - Level2
		
		WordSearchActivity activity8 = new WordSearchActivity();
		
		// "AROUND" carries a first-set word into the second search.
		WordGrid.SearchWord[] searchWords8 = new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SET", false),
			new WordGrid.SearchWord("END", false),
			new WordGrid.SearchWord("DOES", false),
			new WordGrid.SearchWord("ANOTHER", false),
			new WordGrid.SearchWord("WELL", false),
			new WordGrid.SearchWord("AROUND", false),
		};
		
		string[,] characters8 = new string[,]{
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
		
		activity8.Grid = new WordGrid(searchWords8, characters8, "underwater");
		
		#endregion
		
		WordWheelActivity activity2 = new WordWheelActivity();
		activity2.WordList = new SightWords.Words[]{
			SightWords.Words.also,	 SightWords.Words.around,
			SightWords.Words.form,	 SightWords.Words.three, 
			SightWords.Words.small
		};
		
		WordWheelActivity activity9 = new WordWheelActivity();
		activity9.WordList = new SightWords.Words[]{
				SightWords.Words.set,	 SightWords.Words.end,
				SightWords.Words.does,   SightWords.Words.another,   
				SightWords.Words.well
		};
		
		MemoryActivity activity3 = new MemoryActivity();
		// Six words: the five level words plus "right".
		activity3.WordList = new SightWords.Words[]{
			SightWords.Words.also,	 SightWords.Words.around,
			SightWords.Words.form,	 SightWords.Words.three, 
			SightWords.Words.small,  SightWords.Words.right
		};
		
		MemoryActivity activity10 = new MemoryActivity();
		// Second-set words plus "means" from an earlier level's list, giving six entries.
		activity10.WordList = new SightWords.Words[]{
				SightWords.Words.set,
				SightWords.Words.end,
				SightWords.Words.does,   
				SightWords.Words.another,   
				SightWords.Words.well,		
				SightWords.Words.means
		};
		
		#region BINGOACTIVITY
		
		BingoActivity activity7 = new BingoActivity();
		// Sixteen shuffled words from the list for level 7, reshuffled each time the level is
		// constructed.
		activity7.WordList = SightWords.MixUp(SightWords.GetList(7, 16));
		
		#endregion
		
		SpellingActivity activity1Spell = new SpellingActivity();
		activity1Spell.WordList = new SightWords.Words[]{
			SightWords.Words.also,	 SightWords.Words.around,
			SightWords.Words.form,	 SightWords.Words.three, 
			SightWords.Words.small,
		};
		
		SpellingActivity activity2Spell = new SpellingActivity();
		activity2Spell.WordList = new SightWords.Words[]{
				SightWords.Words.set,	 SightWords.Words.end,
				SightWords.Words.does,   SightWords.Words.another,   
				SightWords.Words.well,
		};
		
		// Fixed play order shared with the other intermediate levels; keep it in step with them if
		// the order changes.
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
	/// Unchecked index; values outside 0 to 10 throw IndexOutOfRangeException.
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
	/// Always null regardless of index.
	/// </summary>
	public WordScript[] GetWords(int subActivityNum)
	{
		return null;
	}
	
	/// <summary>
	/// Every index maps to the same scene.
	/// </summary>
	public string SceneName(int subActivityNum)
	{	
		return "underwater";
	}
}
