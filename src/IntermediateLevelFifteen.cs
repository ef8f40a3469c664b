/*
 * Builds the fixed list of eleven activities for one level, all set in the "underwater" scene. The
 * constructor sizes the array and fills it once. Callers then use NumActivities to bound the
 * indexes they pass to GetActivity. The activities practise two groups of five sight words: next,
 * hard, open, example, beginning, then life, always, those, both, paper. GetWords always returns
 * null.
 */
using UnityEngine;

public class IntermediateLevelFifteen : ILevel {
	/// <summary>
	/// Holds one activity per slot in play order; its length is what NumActivities reports.
	/// </summary>
	private IActivity[] activities;
		
	public IntermediateLevelFifteen() {
		// The size must equal the number of slots assigned at the end of
		// InitializeActivityDataLevelFifteen; any slot left unassigned would stay null and be
		// handed out by GetActivity.
		activities = new IActivity[11];
		InitializeActivityDataLevelFifteen();
	}
	
	private void InitializeActivityDataLevelFifteen() {
		TruckActivity truckActivityOne = new TruckActivity();
		truckActivityOne.Problems = new ProblemSet();
		// Each truck problem lists six words: the five group-one words, with a different one of
		// them first in each problem, plus a sixth word from outside the group (along, might,
		// seemed, story, close).
		truckActivityOne.Problems.AddData(new Problem[] {
    			new Problem(string.Empty, /* the answer will be ignored by truck activity, so put nothing here */
				new string[] {"next", "hard", "open", "example", "beginning", "along"},
				string.Empty /* hint */),
			new Problem(string.Empty,
				new string[] {"hard", "next", "open", "example", "beginning", "might"},
				string.Empty),
			new Problem(string.Empty,
				new string[] {"open", "hard", "next", "example", "beginning", "seemed"},
				string.Empty),
			new Problem(string.Empty,
				new string[] {"example", "open", "hard", "next", "beginning", "story"},
				string.Empty),
			new Problem(string.Empty,
				new string[] {"beginning", "example", "open", "hard", "next", "close"},
				string.Empty)
			});
		
		TruckActivity truckActivityTwo = new TruckActivity();
		truckActivityTwo.Problems = new ProblemSet();
		// Same rotation for group two, except that the sixth word of each problem is taken from
		// group one.
		truckActivityTwo.Problems.AddData(new Problem[] {
			new Problem(string.Empty,
				new string[] {"life", "hard", "those", "both", "paper", "next"},
				string.Empty),
			new Problem(string.Empty,
				new string[] {"always", "life", "those", "both", "paper", "hard"},
				string.Empty),
			new Problem(string.Empty,
				new string[] {"those", "always", "life", "both", "paper", "open"},
				string.Empty),
			new Problem(string.Empty,
				new string[] {"both", "those", "always", "life", "paper", "example"},
				string.Empty),
			new Problem(string.Empty,
				new string[] {"paper", "both", "those", "always", "life", "beginning"},
				string.Empty)
			});
		
		WordSearchActivity wordsearchOne = new WordSearchActivity();
		// Each search word is paired with false, the letter grid is 10 rows of 10 single letters,
		// and the last argument names the scene; the word list is group one plus "might".
		wordsearchOne.Grid = new WordGrid(new WordGrid.SearchWord[] {
			new WordGrid.SearchWord("NEXT", false),
			new WordGrid.SearchWord("HARD", false),
			new WordGrid.SearchWord("OPEN", false),
			new WordGrid.SearchWord("EXAMPLE", false),
			new WordGrid.SearchWord("BEGINNING", false),
			new WordGrid.SearchWord("MIGHT", false)
			}, new string[,] {
			{"D", "E", "X", "A", "M", "P", "L", "E", "D", "Z"},
			{"C", "N", "A", "G", "O", "H", "I", "F", "T", "C"},
			{"Z", "J", "B", "F", "P", "X", "B", "N", "R", "N"},
			{"H", "A", "R", "D", "E", "Y", "B", "Q", "P", "E"},
			{"Q", "U", "L", "F", "N", "H", "R", "W", "G", "X"},
			{"B", "S", "A", "S", "U", "H", "X", "K", "Y", "T"},
			{"O", "N", "P", "Y", "G", "I", "O", "Z", "H", "C"},
			{"H", "L", "Z", "O", "I", "D", "Y", "G", "L", "P"},
			{"B", "E", "G", "I", "N", "N", "I", "N", "G", "L"},
			{"I", "H", "U", "M", "E", "M", "N", "A", "I", "E"}}, "underwater");
		
		WordSearchActivity wordsearchTwo = new WordSearchActivity();
		// Group two plus "next", again over a 10-by-10 letter grid.
		wordsearchTwo.Grid = new WordGrid(new WordGrid.SearchWord[] {
			new WordGrid.SearchWord("LIFE", false),
			new WordGrid.SearchWord("ALWAYS", false),
			new WordGrid.SearchWord("THOSE", false),
			new WordGrid.SearchWord("BOTH", false),
			new WordGrid.SearchWord("PAPER", false),
			new WordGrid.SearchWord("NEXT", false)
			}, new string[,] {
			{"F", "Z", "R", "O", "V", "Q", "Z", "A", "H", "B"},
			{"E", "R", "L", "W", "A", "Y", "N", "O", "L", "C"},
			{"S", "T", "F", "G", "U", "P", "T", "E", "W", "B"},
			{"Z", "X", "H", "F", "T", "S", "Y", "I", "X", "O"},
			{"A", "K", "P", "O", "U", "V", "H", "G", "K", "T"},
			{"L", "D", "I", "F", "S", "T", "R", "L", "T", "H"},
			{"W", "R", "D", "B", "X", "E", "A", "A", "K", "D"},
			{"A", "J", "L", "K", "P", "B", "N", "T", "B", "P"},
			{"Y", "Z", "Y", "A", "S", "W", "D", "N", "B", "D"},
			{"S", "P", "P", "J", "L", "I", "F", "E", "W", "B"}}, "underwater");
		
		WordWheelActivity wordwheelOne = new WordWheelActivity();
		// Word wheel and spelling activities take exactly the five words of one group, with no
		// extra word.
		wordwheelOne.WordList = new SightWords.Words[] {SightWords.Words.next, SightWords.Words.hard, SightWords.Words.open, SightWords.Words.example, SightWords.Words.beginning};
		
		WordWheelActivity wordwheelTwo = new WordWheelActivity();
		wordwheelTwo.WordList = new SightWords.Words[] {SightWords.Words.life, SightWords.Words.always, SightWords.Words.those, SightWords.Words.both, SightWords.Words.paper};
		
		MemoryActivity memoryOne = new MemoryActivity();
		// Five level words plus "might" from level fourteen.
		memoryOne.WordList = new SightWords.Words[] {SightWords.Words.next, SightWords.Words.hard, SightWords.Words.open, SightWords.Words.example, SightWords.Words.beginning, SightWords.Words.might};
		
		MemoryActivity memoryTwo = new MemoryActivity();
		// Five group-two words plus "open" from group one.
		memoryTwo.WordList = new SightWords.Words[] {SightWords.Words.life, SightWords.Words.always, SightWords.Words.those, SightWords.Words.both, SightWords.Words.paper, SightWords.Words.open};
		
		BingoActivity bingoOne = new BingoActivity();
		// Bingo is the only activity whose words are not written out here; its list is computed by
		// the SightWords helpers when the level is constructed.
		bingoOne.WordList = SightWords.MixUp(SightWords.GetList(15, 16));
		
		SpellingActivity spellingOne = new SpellingActivity();
		spellingOne.WordList = new SightWords.Words[] {SightWords.Words.next, SightWords.Words.hard, SightWords.Words.open, SightWords.Words.example, SightWords.Words.beginning};
		
		SpellingActivity spellingTwo = new SpellingActivity();
		spellingTwo.WordList = new SightWords.Words[] {SightWords.Words.life, SightWords.Words.always, SightWords.Words.those, SightWords.Words.both, SightWords.Words.paper};
		
		// Slots 0 to 4 run group one as wheel, spelling, truck, memory, search; slots 5 to 10 use
		// group two in a similar order, with bingo at slot 8 and memory moved after word search.
		activities[0] = wordwheelOne;
		activities[1] =  spellingOne;
		activities[2] = truckActivityOne;
		activities[3] = memoryOne;
		activities[4] = wordsearchOne;
		activities[5] = wordwheelTwo;
		activities[6] = spellingTwo;
		activities[7] = truckActivityTwo;
		activities[8] = bingoOne;
		activities[9] = wordsearchTwo;
		activities[10] = memoryTwo;
	}
	
	public IActivity GetActivity(int subActivityNum) {
		// There is no bounds check: valid indexes are 0 to 10, and anything else throws
		// IndexOutOfRangeException.
		return activities[subActivityNum];
	}
	
	public int NumActivities() {
		return activities.Length;
	}
	
	public WordScript[] GetWords(int subActivityNum) {
		return null; /* this level should only use the new (smooth) control method */
	}
	
	public string SceneName(int subActivityNum) {
		// Every activity in this level uses the same scene, so the index is not consulted.
		return "underwater";
	}
}
