/*
 * Creates seven activities for a level and returns them by slot. The constructor allocates the
 * array, and InitializeActivityData assigns every slot once. Slots 0 and 1 hold the wheel and
 * spelling for all, be, as and one; slots 2 and 3 hold them for by, what and did; slots 4 to 6
 * hold bingo, word search and memory. SceneName gives "underwater" for any index.
 */
using UnityEngine;

public class LevelSeven : ILevel
{
	private IActivity[] activities; 

	public LevelSeven()
	{
		// Must exist before InitializeActivityData, which assigns slots 0 to 6 directly.
		activities = new IActivity[7];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		
		// The search words are the two spelling groups combined, on an 8 by 8 grid of letters.
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("ALL"),
			new WordGrid.SearchWord("BE"),
			new WordGrid.SearchWord("AS"),
			new WordGrid.SearchWord("ONE"),
			new WordGrid.SearchWord("BY"),
			new WordGrid.SearchWord("DID"),
			new WordGrid.SearchWord("WHAT")
		},
		new string[,]{
		   {"O", "Z", "A", "R", "I", "B", "Y", "J"},
		   {"N", "Q", "N", "A", "L", "L", "K", "U"},
		   {"E", "Z", "O", "C", "H", "T", "J", "X"},
		   {"P", "D", "Y", "S", "T", "E", "Y", "O"},
		   {"Y", "B", "E", "M", "A", "G", "W", "B"},
		   {"O", "C", "W", "B", "F", "R", "H", "V"},
		   {"L", "D", "I", "D", "G", "Q", "A", "W"},
		   {"A", "S", "X", "W", "S", "F", "T", "L"}
		}, "underwater");
		
		activities[5] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		// Memory and bingo both pass 6 as the first GetList argument, with counts of 6 and 16.
		getReady.WordList = SightWords.GetList(6, 6);
		activities[6] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		checkList.WordList = SightWords.GetList(6, 16);

		activities[4] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = new SightWords.Words[]{
			SightWords.Words.all,
			SightWords.Words.be,
			SightWords.Words.as_x,
			SightWords.Words.one
		};

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.all,
			SightWords.Words.be,
			SightWords.Words.as_x,
			SightWords.Words.one
		};
		
		activities[0] = wordWheel;
		#endregion

		#region Activity 5 Initializaiton
		SpellingActivity seeAndSpell2 = new SpellingActivity();
		
		seeAndSpell2.WordList = new SightWords.Words[]{
			SightWords.Words.by,
			SightWords.Words.what,
			SightWords.Words.did
		};

		WordWheelActivity wordWheel2 = new WordWheelActivity();

		wordWheel2.WordList = new SightWords.Words[]{
			SightWords.Words.by,
			SightWords.Words.what,
			SightWords.Words.did
		};

		// The second pair holds two separate arrays listing the same three words.
		activities[2] = wordWheel2;
		activities[3] = seeAndSpell2; 
		#endregion
	}

	public IActivity GetActivity(int subActivityNum)
	{
		// Indices outside 0 to 6 throw IndexOutOfRangeException.
		return activities[subActivityNum];
	}

	public int NumActivities()
	{
		return activities.Length;
	}

	public WordScript[] GetWords(int subActivityNum)
	{
		return null;
	}

	public string SceneName(int subActivityNum)
	{
		return "underwater";
	}
}
