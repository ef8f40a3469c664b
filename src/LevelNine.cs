/*
 * Builds five activities for one level and serves them by slot index. The constructor sizes the
 * array, and InitializeActivityData fills each slot once. The order is word wheel, spelling,
 * bingo, word search and memory, regardless of the region labels. SceneName always returns
 * "underwater".
 */
using UnityEngine;

public class LevelNine : ILevel
{
	private IActivity[] activities; 

	public LevelNine()
	{
		// Sized first because InitializeActivityData writes into slots 0 to 4 by index.
		activities = new IActivity[5];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("MADE"),
			new WordGrid.SearchWord("OR"),
			new WordGrid.SearchWord("NOT"),
			new WordGrid.SearchWord("SAID"),
			new WordGrid.SearchWord("OUT"),
			new WordGrid.SearchWord("NOW")
		},
		new string[,]{
		   {"J", "C", "M", "S", "B", "S", "M", "B"},
		   {"M", "A", "D", "E", "L", "A", "C", "E"},
		   {"I", "K", "B", "Y", "C", "I", "V", "N"},
		   {"O", "N", "E", "M", "J", "D", "E", "O"},
		   {"J", "O", "R", "C", "K", "U", "D", "T"},
		   {"G", "W", "Q", "X", "R", "D", "N", "F"},
		   {"A", "K", "O", "U", "T", "F", "G", "W"},
		   {"P", "H", "T", "Z", "A", "S", "D", "P"}
		}, "underwater");
		
		activities[3] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		getReady.WordList = SightWords.GetList(8, 6);
		activities[4] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		// Both GetList calls pass 8 first; bingo asks for 16 words and memory for 6.
		checkList.WordList = SightWords.GetList(8, 16);

		activities[2] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = SightWords.wordListEight;

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		// The spelling and wheel activities share one wordListEight array reference, so a change
		// through either is seen by both.
		wordWheel.WordList = SightWords.wordListEight;
		
		activities[0] = wordWheel;
		#endregion
	}

	public IActivity GetActivity(int subActivityNum)
	{
		// An index outside 0 to 4 throws IndexOutOfRangeException.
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
