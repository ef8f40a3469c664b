using UnityEngine;

/// <summary>
/// A word search: the words to find, the grid of letters they hide in and the scene that plays it.
/// </summary>
public class WordGrid {
	public class SearchWord {
		private string word;
		private bool found;

		public SearchWord(string word) : this(word, false) {
		}

		public SearchWord(string word, bool found) {
			this.word = word;
			this.found = found;
		}

		public string Word {
			get { return word; }
		}

		public bool Found {
			get { return found; }
		}
	}

	private SearchWord[] words;
	private string[,] letters;
	private string sceneName;

	public WordGrid(SearchWord[] words, string[,] letters, string sceneName) {
		this.words = words;
		this.letters = letters;
		this.sceneName = sceneName;
	}

	public SearchWord[] Words {
		get { return words; }
	}

	public string[,] Letters {
		get { return letters; }
	}

	public string SceneName {
		get { return sceneName; }
	}
}
