/*
 * Builds five activities for one level and serves them by slot. The constructor sizes the array to
 * five, and InitializeActivityData fills each slot once. The slot order is word wheel, spelling,
 * word search, memory and bingo, not the region order. SceneName always answers "underwater".
 */
using UnityEngine;

public class LevelFive : ILevel
{
	private IActivity[] activities; 

	public LevelFive()
	{
		// Must be sized before InitializeActivityData, which writes into slots 0 to 4 directly.
		activities = new IActivity[5];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("LOOK"),
			new WordGrid.SearchWord("FOR"),
			new WordGrid.SearchWord("GET"),
			new WordGrid.SearchWord("COME"),
			new WordGrid.SearchWord("THAT"),
			new WordGrid.SearchWord("THIS")
		},
		new string[,]{
		   {"P", "S", "C", "Z", "D", "Y", "C", "O"},
		   {"D", "G", "E", "T", "B", "T", "O", "D"},
		   {"T", "E", "N", "L", "O", "M", "M", "E"},
		   {"H", "F", "S", "M", "J", "F", "E", "A"},
		   {"A", "N", "F", "I", "M", "O", "C", "N"},
		   {"T", "H", "I", "S", "K", "R", "N", "O"},
		   {"A", "S", "A", "R", "L", "O", "O", "K"},
		   {"W", "H", "I", "X", "Y", "U", "B", "X"}
		}, "underwater");
		
		activities[2] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		getReady.WordList = SightWords.GetList(4, 6);
		activities[3] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		// Bingo asks GetList for 16 words and memory for 6, both passing 4 as the first argument.
		checkList.WordList = SightWords.GetList(4, 16);

		activities[4] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = SightWords.wordListFour;

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		// The same wordListFour array reference goes to both spelling and the wheel, so edits
		// through either WordList affect both.
		wordWheel.WordList = SightWords.wordListFour;
		
		activities[0] = wordWheel;
		#endregion
	}

	public IActivity GetActivity(int subActivityNum)
	{
		// Out-of-range indices throw IndexOutOfRangeException.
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
