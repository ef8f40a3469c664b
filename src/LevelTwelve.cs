/*
 * Builds seven activities for one level and serves them by slot. The constructor allocates seven
 * slots, and InitializeActivityData fills each one once. Slots 0 and 1 cover saw, girl, how and
 * when; slots 2 and 3 cover your, about and from; bingo, word search and memory sit in slots 4, 5
 * and 6. SceneName returns "underwater" for any index.
 */
using UnityEngine;

public class LevelTwelve : ILevel
{
	private IActivity[] activities; 

	public LevelTwelve()
	{
		// Sized before InitializeActivityData, which assigns fixed slots directly.
		activities = new IActivity[7];
		InitializeActivityData();
	}

	private void InitializeActivityData()
	{
		#region Activity 0 Initializaiton
		WordSearchActivity foundWords = new WordSearchActivity();
		 
		// The search words equal the union of the two spelling groups, placed on an 8 by 8 letter
		// grid.
		foundWords.Grid = new WordGrid(new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SAW"),
			new WordGrid.SearchWord("GIRL"),
			new WordGrid.SearchWord("HOW"),
			new WordGrid.SearchWord("WHEN"),
			new WordGrid.SearchWord("YOUR"),
			new WordGrid.SearchWord("ABOUT"),
			new WordGrid.SearchWord("FROM")
		},
		new string[,]{
		   {"S", "D", "R", "W", "P", "H", "K", "N"},
		   {"E", "L", "N", "H", "Y", "O", "U", "R"},
		   {"F", "V", "H", "E", "D", "P", "S", "I"},
		   {"R", "E", "C", "N", "I", "N", "A", "T"},
		   {"O", "T", "A", "K", "H", "O", "W", "E"},
		   {"M", "G", "I", "R", "L", "Z", "B", "N"},
		   {"H", "R", "E", "N", "J", "T", "Y", "F"},
		   {"I", "A", "B", "O", "U", "T", "H", "O"}
		}, "underwater");
		
		activities[5] = foundWords;
		#endregion
		
		#region Activity 1 Initialization
		MemoryActivity getReady = new MemoryActivity();
		// Both GetList calls pass 11 first; memory requests 6 words and bingo 16.
		getReady.WordList = SightWords.GetList(11, 6);
		activities[6] = getReady;
		#endregion
		
		#region Activity 2 Initialization
		BingoActivity checkList = new BingoActivity();
		checkList.WordList = SightWords.GetList(11, 16);

		activities[4] = checkList;
		#endregion
		
		#region Activity 3 Initialization
		SpellingActivity seeAndSpell = new SpellingActivity();
		
		seeAndSpell.WordList = new SightWords.Words[]{
			SightWords.Words.saw,
			SightWords.Words.girl,
			SightWords.Words.how,
			SightWords.Words.when
		};

		activities[1] = seeAndSpell;
		#endregion

		#region Activity 4 Initialization
		WordWheelActivity wordWheel = new WordWheelActivity();

		wordWheel.WordList = new SightWords.Words[]{
			SightWords.Words.saw,
			SightWords.Words.girl,
			SightWords.Words.how,
			SightWords.Words.when
		};
		
		activities[0] = wordWheel;
		#endregion

		#region Activity 5 Initializaiton
		SpellingActivity seeAndSpell2 = new SpellingActivity();
		
		seeAndSpell2.WordList = new SightWords.Words[]{
			SightWords.Words.your,
			SightWords.Words.about,
			SightWords.Words.from
		};

		WordWheelActivity wordWheel2 = new WordWheelActivity();

		wordWheel2.WordList = new SightWords.Words[]{
			SightWords.Words.your,
			SightWords.Words.about,
			SightWords.Words.from
		};

		// The second-group wheel and spelling hold separate but equal arrays.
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
