/*
 * Creates the seven activities of one level and returns them by slot index. The constructor
 * allocates seven slots, and InitializeActivityData assigns every one exactly once. Slots 0 and 1
 * drill make, number, into and there; slots 2 and 3 drill were, people and just; slot 4 is bingo,
 * slot 5 the word search and slot 6 memory. SceneName returns "underwater" whatever the index,
 * matching the scene given to the grid.
 */
using UnityEngine;

public class LevelFifteen : ILevel
{
	private IActivity[] activities; 

	public LevelFifteen()
	{
		// Allocated first because InitializeActivityData indexes into it directly.
		activities = new IActivity[7];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		  
		// The search words are the union of both spelling groups, placed on an 8 by 8 grid of
		// single-letter strings.
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("MAKE"),
			new WordGrid.SearchWord("NUMBER"),
			new WordGrid.SearchWord("INTO"),
			new WordGrid.SearchWord("THERE"),
			new WordGrid.SearchWord("WERE"),
			new WordGrid.SearchWord("PEOPLE"),
			new WordGrid.SearchWord("JUST")
		},
		new string[,]{
		   {"E", "M", "A", "K", "E", "F", "R", "J"},
		   {"S", "A", "T", "H", "Y", "T", "S", "U"},
		   {"C", "M", "R", "V", "O", "D", "P", "S"},
		   {"R", "N", "T", "H", "E", "R", "E", "T"},
		   {"I", "X", "E", "J", "L", "X", "O", "V"},
		   {"N", "U", "M", "B", "E", "R", "P", "A"},
		   {"T", "N", "J", "A", "L", "K", "L", "B"},
		   {"O", "L", "K", "W", "E", "R", "E", "C"}
		}, "underwater");
		
		activities[5] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		// Memory and bingo both call GetList with 14, asking for 6 and 16 words respectively.
		getReady.WordList = SightWords.GetList(14, 6);
		activities[6] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		checkList.WordList = SightWords.GetList(14, 16);

		activities[4] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = new SightWords.Words[]{
			SightWords.Words.make,
			SightWords.Words.number,
			SightWords.Words.into,
			SightWords.Words.there
		};

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.make,
			SightWords.Words.number,
			SightWords.Words.into,
			SightWords.Words.there
		};
		
		activities[0] = wordWheel;
		#endregion

		#region Activity 5 Initializaiton
		SpellingActivity seeAndSpell2 = new SpellingActivity();
		
		seeAndSpell2.WordList = new SightWords.Words[]{
			SightWords.Words.were,
			SightWords.Words.people,
			SightWords.Words.just
		};

		WordWheelActivity wordWheel2 = new WordWheelActivity();

		wordWheel2.WordList = new SightWords.Words[]{
			SightWords.Words.were,
			SightWords.Words.people,
			SightWords.Words.just
		};

		// The wheel and spelling for the second group hold separate but identical arrays.
		activities[2] = wordWheel2;
		activities[3] = seeAndSpell2; 
		#endregion
	}

	public IActivity GetActivity(int subActivityNum)
	{
		// Valid indices run from 0 to 6; anything else throws IndexOutOfRangeException.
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
