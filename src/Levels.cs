/*
 * Creates the fifteen level objects once, in play order, and maps a zero-based index to one of
 * them.
 */
using UnityEngine;

public class Levels {
	private ILevel[] levels;
	public Levels() {
		levels = new ILevel[15];
		// if you add any levels here, update the MainMenuController
		levels[0] = new LevelOne();
		levels[1] = new LevelTwo();
		levels[2] = new LevelThree();
		levels[3] = new LevelFour();
		levels[4] = new LevelFive();
		levels[5] = new LevelSix();
		levels[6] = new LevelSeven();
		levels[7] = new LevelEight();
		levels[8] = new LevelNine();
		levels[9] = new LevelTen();
		levels[10] = new LevelEleven();
		levels[11] = new LevelTwelve();
		levels[12] = new LevelThirteen();
		levels[13] = new LevelFourteen();
		levels[14] = new LevelFifteen();
	}
	
	public int GetNumLevels() {
		return levels.Length;
	}
	
	public ILevel GetLevel(int levelNum) {
		// An index of 15 or more falls back to the first level, so GetLevel(15) returns LevelOne;
		// negative indexes are not caught and throw.
		if(levelNum >= levels.Length) {
			levelNum = 0;
		}
		return this.levels[levelNum];
	}
}
