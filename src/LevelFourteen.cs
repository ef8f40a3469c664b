/*
 * Assembles seven activities for one level and returns them through GetActivity by slot. The
 * constructor allocates the array, then InitializeActivityData places each activity in a fixed
 * slot, filling all seven. Slots 0 and 1 cover back, find, because and have; slots 2 and 3 cover
 * very, who and could; bingo, word search and memory follow in slots 4 to 6. SceneName returns
 * "underwater" for any index.
 */
using UnityEngine;

public class LevelFourteen : ILevel
{
	private IActivity[] activities; 

	public LevelFourteen()
	{
		// Created before InitializeActivityData, which fills slots by direct index.
		activities = new IActivity[7];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		 
		// Its seven search words equal the two spelling groups combined, laid out in an 8 by 8
		// letter grid.
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("WHO"),
			new WordGrid.SearchWord("BACK"),
			new WordGrid.SearchWord("FIND"),
			new WordGrid.SearchWord("BECAUSE"),
			new WordGrid.SearchWord("VERY"),
			new WordGrid.SearchWord("COULD"),
			new WordGrid.SearchWord("HAVE")
		},
		new string[,]{
		   {"V", "N", "O", "T", "W", "G", "T", "O"},
		   {"B", "A", "C", "K", "H", "Y", "T", "J"},
		   {"N", "R", "I", "C", "O", "U", "L", "D"},
		   {"A", "V", "O", "D", "R", "H", "Y", "N"},
		   {"B", "E", "C", "A", "U", "S", "E", "I"},
		   {"N", "R", "H", "T", "F", "I", "N", "D"},
		   {"C", "Y", "D", "E", "Y", "D", "X", "L"},
		   {"S", "N", "H", "A", "V", "E", "P", "Z"}
		}, "underwater");
		
		activities[5] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		// The first GetList argument is 13 in both calls; memory requests 6 words and bingo 16.
		getReady.WordList = SightWords.GetList(13, 6);
		activities[6] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		checkList.WordList = SightWords.GetList(13, 16);

		activities[4] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = new SightWords.Words[]{
			SightWords.Words.back,
			SightWords.Words.find,
			SightWords.Words.because,
			SightWords.Words.have
		};

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.back,
			SightWords.Words.find,
			SightWords.Words.because,
			SightWords.Words.have
		};
		
		activities[0] = wordWheel;
		#endregion

		#region Activity 5 Initializaiton
		SpellingActivity seeAndSpell2 = new SpellingActivity();
		
		seeAndSpell2.WordList = new SightWords.Words[]{
			SightWords.Words.very,
			SightWords.Words.who,
			SightWords.Words.could
		};

		WordWheelActivity wordWheel2 = new WordWheelActivity();

		wordWheel2.WordList = new SightWords.Words[]{
			SightWords.Words.very,
			SightWords.Words.who,
			SightWords.Words.could
		};

		// The second-group wheel and spelling get separate arrays with the same three words.
		activities[2] = wordWheel2;
		activities[3] = seeAndSpell2; 
		#endregion
	}

	public IActivity GetActivity(int subActivityNum)
	{
		// There is no range check, so indices outside 0 to 6 throw IndexOutOfRangeException.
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
