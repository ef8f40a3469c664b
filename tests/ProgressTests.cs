/*
 * Checks how GameControl keeps level progress. Progress is written to swDataKindy.dat in the data
 * folder, read back after Restart, and replaced by fresh progress when the file is damaged. It is
 * reported through the solved-level, highest-level and word-count queries. LoadGame builds a
 * minimal scene, and SolveLevelOne marks level one solved by stepping through its eight slots. The
 * one-shot properties and the loads that close the doors are covered too.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ProgressTests : GameTest {
	private static void LoadGame() {
		Load(() => { MainCamera(); Add<GameControl>("GameControl"); AddDoors(); });
	}

	private static void SolveLevelOne() {
		GameControl.control.CurrentLevel = 0;
		for (int i = 0; i < 8; i++) {
			GameControl.control.IncrementSubActivity();
		}
	}

	[Fact]
	public void ProgressIsSavedAndReadBackOnTheNextStart() {
		LoadGame();
		GameControl.control.CurrentLevel = 0;
		GameControl.control.IncrementSubActivity();
		GameControl.control.IncrementSubActivity();
		// Two steps on level zero survive a restart: CurrentSubActivity reads 2, and LoadNext then
		// requests WordWheel, the scene in slot 2.
		Restart();
		LoadGame();
		Assert.True(File.Exists(Path.Combine(data, "swDataKindy.dat")));
		GameControl.control.CurrentLevel = 0;
		Assert.Equal(2, GameControl.control.CurrentSubActivity);
		GameControl.control.LoadNext();
		Host.Run(0.6f);
		Assert.Contains("Scene 'WordWheel' is not in this build", Printed());
	}

	[Fact]
	public void ASaveWithAWrongMarkerOrCutShortIsReplacedByFreshProgress() {
		LoadGame();
		SolveLevelOne();
		string path = Path.Combine(data, "swDataKindy.dat");
		byte[] saved = File.ReadAllBytes(path);
		byte[] wrongMarker = (byte[])saved.Clone();
		// Flipping the low bit of the first byte breaks the marker, and the second copy drops the
		// last six bytes. Each damaged file must give unsolved, level-0 progress and be rewritten
		// at its original length.
		wrongMarker[0] ^= 1;
		byte[] cutShort = new byte[saved.Length - 6];
		System.Array.Copy(saved, cutShort, cutShort.Length);
		foreach (byte[] bad in new byte[][] { wrongMarker, cutShort }) {
			File.WriteAllBytes(path, bad);
			Restart();
			LoadGame();
			Assert.False(GameControl.control.IsLevelSolved(0));
			Assert.Equal(0, GameControl.control.HighestLevel);
			Assert.Equal(saved.Length, new FileInfo(path).Length);
		}
	}

	[Fact]
	public void PlayingEveryActivitySolvesTheLevelAndReturnsToTheMenu() {
		LoadGame();
		GameControl.control.CurrentLevel = 0;
		// Seven steps leave level one unsolved on its last slot, Memory. The eighth step solves
		// it, and LoadNext then returns to MainMenu.
		for (int i = 0; i < 7; i++) {
			GameControl.control.IncrementSubActivity();
		}
		Assert.False(GameControl.control.IsLevelSolved(0));
		Assert.Equal("Memory", GameControl.control.GetSubActivity().SceneName());
		GameControl.control.IncrementSubActivity();
		Assert.True(GameControl.control.IsLevelSolved(0));
		GameControl.control.LoadNext();
		Host.Run(0.6f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void HighestLevelIsTheLastOpenOneAndResetLocksAllButTheFirst() {
		LoadGame();
		Assert.Equal(0, GameControl.control.HighestLevel);
		// HighestLevel is zero-based, so opening all levels gives 14. ResetLevels brings it back
		// to 0 and clears level one's solved state.
		GameControl.control.EnableAllLevels();
		Assert.Equal(14, GameControl.control.HighestLevel);
		SolveLevelOne();
		GameControl.control.ResetLevels();
		Assert.Equal(0, GameControl.control.HighestLevel);
		Assert.False(GameControl.control.IsLevelSolved(0));
	}

	[Fact]
	public void EnableAllLevelsOpensEveryButtonOfTheMenu() {
		Application.LoadLevel("Splash");
		Host.Frame();
		GameControl.control.EnableAllLevels();
		Host.Run(2.6f);
		Assert.Equal(15, Count("ButtonBackground(Clone)"));
		Assert.Equal(0, Count("LockIcon(Clone)"));
	}

	[Fact]
	public void TheWordReportCountsTheWordsOfSolvedLevels() {
		LoadGame();
		SolveLevelOne();
		// Level one's eight words count as done. The status array has 100 entries, and only the
		// first eight are true.
		Assert.Equal(8, GameControl.control.NumWordsCompleted());
		bool[] statuses = GameControl.control.GetAllItemStatuses();
		Assert.Equal(100, statuses.Length);
		for (int i = 0; i < statuses.Length; i++) {
			Assert.Equal(i < 8, statuses[i]);
		}
	}

	[Fact]
	public void LinkLastSceneAndLoadLinkAreReadOnce() {
		LoadGame();
		GameControl control = GameControl.control;
		// LinkString and LastScene return a stored value once and then fall back to null and
		// MainMenu. LoadLink reads true right after being set false, then reads false.
		Assert.Null(control.LinkString);
		control.LinkString = "rate";
		Assert.Equal("rate", control.LinkString);
		Assert.Null(control.LinkString);
		control.LastScene = "Memory";
		Assert.Equal("Memory", control.LastScene);
		Assert.Equal("MainMenu", control.LastScene);
		control.LoadLink = false;
		Assert.True(control.LoadLink);
		Assert.False(control.LoadLink);
	}

	[Fact]
	public void SettingsAndMainMenuCloseTheDoorsOnTheirScenes() {
		LoadGame();
		Host.Run(0.6f);
		bool closing = false;
		Doors.Closing close = () => closing = true;
		Doors.OnClosing += close;
		// LoadSettings raises OnClosing at once, before the scene load. LoadMainMenu immediately
		// resets CurrentSubActivity to -1.
		GameControl.control.LoadSettings();
		Doors.OnClosing -= close;
		Assert.True(closing);
		Host.Run(0.6f);
		Assert.Contains("Scene 'Settings' is not in this build", Printed());
		GameControl.control.CurrentLevel = 0;
		GameControl.control.LoadMainMenu();
		Assert.Equal(-1, GameControl.control.CurrentSubActivity);
		Host.Run(0.6f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
