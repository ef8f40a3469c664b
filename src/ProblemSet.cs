using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The problems of a truck activity, given in order; the first comes again after the last.
/// </summary>
public class ProblemSet {
	private List<Problem> problems = new List<Problem>();
	private int next = 0;

	public void AddData(Problem[] data) {
		problems.AddRange(data);
	}

	public void InitData() {
		next = 0;
	}

	public Problem GetNextProblem() {
		Problem problem = problems[next];
		next = (next + 1) % problems.Count;
		return problem;
	}
}
