/*
 * Builds five sight-word activities for one level and hands them out by slot. The constructor
 * sizes the array, InitializeActivityData fills each of slots 0 to 4 once, and GetActivity reads
 * them back. The slot order is word wheel, spelling, bingo, word search and memory, which differs
 * from the region numbering.
 */
using UnityEngine;

public class LevelEleven : ILevel
{
	private IActivity[] activities; 

	public LevelEleven()
	{
		// Sized before InitializeActivityData runs, because that method assigns directly into
		// fixed slots.
		activities = new IActivity[5];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		 
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SIT"),
			new WordGrid.SearchWord("THEN"),
			new WordGrid.SearchWord("HIS"),
			new WordGrid.SearchWord("MORE"),
			new WordGrid.SearchWord("US"),
			new WordGrid.SearchWord("YES")
		},
		new string[,]{
		   {"B", "U", "S", "A", "D", "H", "I", "S"},
		   {"G", "V", "C", "W", "N", "U", "G", "E"},
		   {"M", "O", "R", "E", "Y", "D", "B", "T"},
		   {"E", "K", "H", "D", "R", "Y", "E", "L"},
		   {"J", "T", "C", "I", "F", "E", "N", "Q"},
		   {"N", "H", "P", "Y", "X", "S", "R", "K"},
		   {"U", "E", "J", "S", "I", "T", "A", "Z"},
		   {"L", "N", "O", "N", "E", "R", "V", "S"}
		}, "underwater");
		
		activities[3] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		getReady.WordList = SightWords.GetList(10, 6);
		activities[4] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		checkList.WordList = SightWords.GetList(10, 16);

		activities[2] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		// Spelling and the word wheel receive the same wordListTen array reference, so a change
		// made through one WordList is visible to the other.
		seeAndSpell.WordList = SightWords.wordListTen;

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		wordWheel.WordList = SightWords.wordListTen;
		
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
