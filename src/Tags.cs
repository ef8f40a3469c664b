using UnityEngine;

/// <summary>
/// Shared string constants used as GameObject tags, scene names and stored keys; renaming a value
/// here must match the scenes and assets.
/// </summary>
public class Tags: MonoBehaviour {
	// class for sharing text strings between classes
	
	
	// MISC
	public const string fader = "fader";
	public const string doors = "doors";
	public const string currentFree = "currentFree";
	public const string gridNum = "gridNum";
	public const string lastScene = "lastScene";
	public const string linkStr = "linkStr";
	public const string showLink = "showLink";
	public const string buy = "buy";
	public const string view = "view";
	public const string rate = "rate";

	// ACTIVITIES
	public const string parentGate = "ParentGate";
	public const string levelsWordSearch = "LevelsWordSearch";
	public const string bingo = "JungleBingo";
	public const string memory = "Memory";
	public const string levelsBingo = "LevelsBingo";
	public const string levelsMemory = "LevelsMemory";
	public const string spelling = "Spelling";
	public const string wordWheel = "WordWheel";
	public const string settings = "Settings";
	
	// LEVELS
	public const string underwater = "underwater";
	public const string factory = "factory";
	public const string lastChance = "LastChance";
	public const string wordList = "WordList";

	//TAGS
	public const string disabled = "disabledButton";

	/// <summary>
	/// Answer text sizes that VehicleItem.AnswerText gives words of up to two letters and of three
	/// or more.
	/// </summary>
	public const float twoLetterCarSize = .8f;
	public const float threeLetterCarSize = .7f;
	public const string mainMenu = "MainMenu";
	
}
