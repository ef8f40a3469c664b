/*
 * Creates seven activities for a level and returns them by slot through GetActivity. The
 * constructor allocates the array, then InitializeActivityData assigns all seven slots once each.
 * Slots 0 and 1 drill than, away and them; slots 2 and 3 drill came, big, many and after; slots 4
 * to 6 hold bingo, word search and memory. SceneName gives "underwater" whatever the index.
 */
using UnityEngine;

public class LevelThirteen : ILevel
{
	private IActivity[] activities; 

	public LevelThirteen()
	{
		// Created first because InitializeActivityData writes into slots 0 to 6 by index.
		activities = new IActivity[7];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		 
		// The seven search words match the two spelling groups combined, laid out in an 8 by 8
		// letter grid.
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("THAN"),
			new WordGrid.SearchWord("AWAY"),
			new WordGrid.SearchWord("THEM"),
			new WordGrid.SearchWord("CAME"),
			new WordGrid.SearchWord("BIG"),
			new WordGrid.SearchWord("MANY"),
			new WordGrid.SearchWord("AFTER")
		},
		new string[,]{
		   {"P", "S", "C", "F", "Z", "I", "L", "F"},
		   {"A", "W", "A", "Y", "O", "Q", "D", "O"},
		   {"V", "R", "M", "U", "T", "H", "A", "N"},
		   {"D", "O", "E", "P", "D", "Z", "F", "K"},
		   {"M", "J", "A", "N", "A", "Y", "T", "C"},
		   {"A", "T", "H", "E", "M", "T", "E", "L"},
		   {"N", "B", "E", "M", "X", "K", "R", "S"},
		   {"Y", "I", "C", "F", "B", "I", "G", "I"}
		}, "underwater");
		
		activities[5] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		// Memory and bingo pass 12 as the first GetList argument, asking for 6 and 16 words.
		getReady.WordList = SightWords.GetList(12, 6);
		activities[6] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		checkList.WordList = SightWords.GetList(12, 16);

		activities[4] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = new SightWords.Words[]{
			SightWords.Words.than,
			SightWords.Words.away,
			SightWords.Words.them
		};

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.than,
			SightWords.Words.away,
			SightWords.Words.them
		};
		
		activities[0] = wordWheel;
		#endregion

		#region Activity 5 Initializaiton
		SpellingActivity seeAndSpell2 = new SpellingActivity();
		
		seeAndSpell2.WordList = new SightWords.Words[]{
			SightWords.Words.came,
			SightWords.Words.big,
			SightWords.Words.many,
			SightWords.Words.after
		};

		WordWheelActivity wordWheel2 = new WordWheelActivity();

		wordWheel2.WordList = new SightWords.Words[]{
			SightWords.Words.came,
			SightWords.Words.big,
			SightWords.Words.many,
			SightWords.Words.after
		};

		// The second pair receives two separate arrays listing the same four words.
		activities[2] = wordWheel2;
		activities[3] = seeAndSpell2; 
		#endregion
	}

	public IActivity GetActivity(int subActivityNum)
	{
		// An index outside 0 to 6 throws IndexOutOfRangeException.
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
