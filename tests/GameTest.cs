using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps static state, so its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh engine with the player's scenes registered, a fresh data folder
/// and the game's statics cleared.
/// </summary>
public abstract class GameTest : IDisposable {
	protected readonly string data = Path.Combine(Path.GetTempPath(), "ksw-" + Guid.NewGuid());
	private readonly StringWriter printed = new StringWriter();
	private readonly TextWriter console = Console.Out;

	protected GameTest() {
		Directory.CreateDirectory(data);
		Restart();
		Console.SetOut(printed);
	}

	public void Dispose() {
		Console.SetOut(console);
		Directory.Delete(data, true);
	}

	// A new run of the game on the same data folder, as after the app is closed and opened again.
	protected void Restart() {
		Host.Reset(data);
		Screen.SetResolution(1024, 768, true);
		GameControl.control = null;
		Doors.doors = null;
		Layout.layout = null;
		LetterToggleScript.style = null;
		Program.RegisterScenes();
	}

	// What the game has printed since the last call.
	protected string Printed() {
		string text = printed.ToString();
		printed.GetStringBuilder().Clear();
		return text;
	}

	// Builds a scene as its scene file would, loads it and runs its first frame.
	protected static void Load(Action build) {
		Host.AddScene("Test", build);
		Application.LoadLevel("Test");
		Host.Frame();
	}

	// From a fresh start: Splash, then the main menu with its doors open.
	protected static void StartToMainMenu() {
		Application.LoadLevel("Splash");
		Host.Run(3f);
	}

	protected static GameObject MainCamera() {
		return Program.MainCamera();
	}

	protected static Doors AddDoors() {
		GameObject go = new GameObject("Doors");
		go.tag = "doors";
		Doors doors = go.AddComponent<Doors>();
		doors.leftDoor = new GameObject("LeftDoor").AddComponent<SpriteRenderer>();
		doors.rightDoor = new GameObject("RightDoor").AddComponent<SpriteRenderer>();
		return doors;
	}

	protected static T Add<T>(string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	protected static DynamicText Text(string name) {
		return Program.Text(name, null);
	}

	protected static GameObject WithText(string text) {
		return Host.SceneObjects().First(go => go.GetComponent<DynamicText>() != null && go.GetComponent<DynamicText>().GetText() == text);
	}

	protected static int Count(string name) {
		return Host.SceneObjects().Count(go => go.name == name);
	}

	protected static void Tap(GameObject target) {
		Host.Tap(Camera.main.WorldToScreenPoint(target.transform.position));
	}
}
