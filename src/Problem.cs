using UnityEngine;

/// <summary>
/// One question of the truck game: the word asked for and the words the vehicles carry.
/// </summary>
public class Problem {
	private string correctAns;
	private string[] answers;

	public Problem(string answer, string[] answers, string hint) {
		// Truck rows leave the answer empty: the row's first word is the one asked for.
		correctAns = string.IsNullOrEmpty(answer) ? answers[0] : answer;
		this.answers = answers;
	}

	public string[] Answers {
		get { return answers; }
	}

	public string CorrectAns {
		get { return correctAns; }
	}

	public bool IsCorrect(string text) {
		return text == correctAns;
	}
}
