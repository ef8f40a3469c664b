/*
 * Assembles seven activities for one level and serves them by slot index. The constructor
 * allocates the array, and InitializeActivityData fills every slot once. Here the first group is
 * three words (of, put, ran) in slots 0 and 1, and the second is four (sat, read, boy, she) in
 * slots 2 and 3. Bingo, word search and memory take slots 4 to 6. SceneName returns "underwater"
 * for any index.
 */
using UnityEngine;

public class LevelTen : ILevel
{
	private IActivity[] activities; 

	public LevelTen()
	{
		// Allocated before InitializeActivityData, which indexes into it directly.
		activities = new IActivity[7];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		
		// The search words are exactly both spelling groups, on an 8 by 8 letter grid.
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("OF"),
			new WordGrid.SearchWord("PUT"),
			new WordGrid.SearchWord("RAN"),
			new WordGrid.SearchWord("SAT"),
			new WordGrid.SearchWord("READ"),
			new WordGrid.SearchWord("SHE"),
			new WordGrid.SearchWord("BOY")
		},
		new string[,]{
		   {"V", "R", "E", "A", "D", "R", "C", "J"},
		   {"M", "A", "L", "B", "L", "K", "S", "Y"},
		   {"B", "N", "A", "V", "D", "W", "A", "F"},
		   {"O", "C", "S", "I", "A", "K", "T", "I"},
		   {"Y", "F", "P", "U", "T", "O", "D", "D"},
		   {"U", "N", "T", "R", "E", "N", "X", "H"},
		   {"G", "O", "B", "P", "S", "O", "F", "E"},
		   {"S", "H", "E", "C", "Q", "N", "Z", "W"}
		}, "underwater");
		
		activities[5] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		// Both GetList calls use 9 as the first argument; memory asks for 6 words and bingo for
		// 16.
		getReady.WordList = SightWords.GetList(9, 6);
		activities[6] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		checkList.WordList = SightWords.GetList(9, 16);

		activities[4] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = new SightWords.Words[]{
			SightWords.Words.of,
			SightWords.Words.put,
			SightWords.Words.ran
		};

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.of,
			SightWords.Words.put,
			SightWords.Words.ran
		};
		
		activities[0] = wordWheel;
		#endregion

		#region Activity 5 Initializaiton
		SpellingActivity seeAndSpell2 = new SpellingActivity();
		
		seeAndSpell2.WordList = new SightWords.Words[]{
			SightWords.Words.sat,
			SightWords.Words.read,
			SightWords.Words.boy,
			SightWords.Words.she
		};

		WordWheelActivity wordWheel2 = new WordWheelActivity();

		wordWheel2.WordList = new SightWords.Words[]{
			SightWords.Words.sat,
			SightWords.Words.read,
			SightWords.Words.boy,
			SightWords.Words.she
		};

		// The second pair uses separate arrays with identical contents.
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
