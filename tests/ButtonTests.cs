/*
 * Drives the game's tappable scripts (info report, Later and Home buttons, hint and speaker
 * buttons, toggle, spawn door) with taps. Host turns each tap into OnMouseDown on the object of
 * lowest z whose enabled collider holds the point. Each test builds a small scene with Load and
 * taps with GameTest.Tap, which maps a world position to the screen through the main camera and
 * runs one frame. Time moves on with Host.Run. Events are counted through static handlers removed
 * again before the last asserts, and scene changes are read from Application.loadedLevelName or
 * from printed output.
 */
using UnityEngine;
using Xunit;

public class ButtonTests : GameTest {
	/// <summary>
	/// Adds a BoxCollider2D because Host only sends OnMouseDown to objects with an enabled collider
	/// that holds the tapped point.
	/// </summary>
	private static T Button<T>(string name) where T : MonoBehaviour, new() {
		GameObject go = new GameObject(name);
		go.AddComponent<BoxCollider2D>();
		return go.AddComponent<T>();
	}

	[Fact]
	public void TheInfoReportFadesInHoldsFifteenSecondsAndIgnoresTapsWhileFading() {
		InfoReport report = null;
		Load(() => {
			MainCamera();
			report = Add<InfoReport>("InfoReport");
			report.reportBG = Add<SpriteRenderer>("ReportBackground");
			report.infoText = Text("ReportText");
			// The report's collider starts disabled; the test then checks that a tap at 0.3 s,
			// during the fade-in, closes nothing.
			report.gameObject.AddComponent<CircleCollider2D>().enabled = false;
		});
		int done = 0;
		InfoReport.Done count = () => done++;
		InfoReport.OnDone += count;
		report.ShowInfoReport("ignored");
		Host.Run(0.3f);
		Tap(report.gameObject);
		Host.Run(1f);
		Assert.Equal(0, done);
		Assert.Equal(1, report.infoText.color.a);
		// About 15.3 s after showing, Done has still not fired; by 16.8 s it has fired once and
		// the background's alpha is 0.
		Host.Run(14f);
		Assert.Equal(0, done);
		Host.Run(1.5f);
		Assert.Equal(1, done);
		Assert.Equal(0, report.reportBG.material.color.a);
		// 16 s more without showing raises no second Done.
		Host.Run(16f);
		Assert.Equal(1, done);

		// A panel closed by a tap and shown again stays its full 15 s.
		report.ShowInfoReport();
		// Shown, tapped after 1 s, then shown again 1 s later: 14.5 s after that the text is still
		// opaque and Done counts 2, so the earlier showing's timer has not closed the new panel.
		Host.Run(1f);
		Tap(report.gameObject);
		Host.Run(1f);
		report.ShowInfoReport();
		Host.Run(14.5f);
		InfoReport.OnDone -= count;
		Assert.Equal(2, done);
		Assert.Equal(1, report.infoText.color.a);
	}

	[Fact]
	public void LaterGoesToTheMenuUntilTwelveFreeRunsThenToTheLastChance() {
		LaterButtonScript later = null;
		Load(() => {
			MainCamera();
			Add<GameControl>("GameControl");
			GameObject fader = new GameObject("Fader");
			fader.tag = "fader";
			fader.AddComponent<SpriteRenderer>();
			fader.AddComponent<SceneFadeInOut>();
			later = Button<LaterButtonScript>("Later");
		});
		Host.Frame();
		Tap(later.gameObject);
		// After 0.8 s the scene is still Test and after 1.2 s it is MainMenu, so the fade ends
		// between the two.
		Host.Run(0.8f);
		Assert.Equal("Test", Application.loadedLevelName);
		Host.Run(0.4f);
		Assert.Equal("MainMenu", Application.loadedLevelName);

		// With currentFree at 12 the Later button goes to LastChance; that scene is not
		// registered, so the test checks the printed message instead of loadedLevelName.
		PlayerPrefs.SetInt("currentFree", 12);
		// Reloading Test runs the build lambda again, which reassigns later to the newly built
		// button.
		Application.LoadLevel("Test");
		Host.Run(0.1f);
		Tap(later.gameObject);
		Host.Run(1.2f);
		Assert.Contains("Scene 'LastChance' is not in this build", Printed());
	}

	[Fact]
	public void HomeIsIgnoredUntilTheDoorsOpenThenGoesToTheMenu() {
		HomeButtonScript home = null;
		Load(() => { MainCamera(); Add<GameControl>("GameControl"); AddDoors(); home = Button<HomeButtonScript>("Home"); });
		Host.Frame();
		// This tap comes before the doors have opened and leaves the scene at Test; the one after
		// 1 s of running reaches MainMenu within 0.6 s.
		Tap(home.gameObject);
		Host.Run(1f);
		Assert.Equal("Test", Application.loadedLevelName);
		Tap(home.gameObject);
		Host.Run(0.6f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void HintAndSpeakerTapsRaiseTheirEventsAndHintsStopWhenTheDoorsClose() {
		HintButton hint = null;
		Speaker speaker = null;
		SpeakerButton speakerButton = null;
		Load(() => {
			MainCamera();
			AddDoors();
			hint = Button<HintButton>("Hint");
			speaker = Button<Speaker>("Speaker");
			speakerButton = Button<SpeakerButton>("SpeakerButton");
		});
		// 0.6 s lets the doors open so the buttons answer taps.
		Host.Run(0.6f);
		int hints = 0, plays = 0, sounds = 0;
		HintButton.GiveHint giveHint = () => hints++;
		Speaker.PlaySound play = () => plays++;
		SpeakerButton.PlaySound playSound = () => sounds++;
		HintButton.OnHint += giveHint;
		Speaker.OnPlay += play;
		SpeakerButton.OnPlaySound += playSound;
		Tap(hint.gameObject);
		Tap(speaker.gameObject);
		Tap(speakerButton.gameObject);
		// StartCoroutine runs CloseDoor up to its first yield at once, so the next hint tap, one
		// frame later, already finds the doors closing and raises no hint.
		Doors.doors.StartCoroutine(Doors.doors.CloseDoor("MainMenu"));
		Tap(hint.gameObject);
		HintButton.OnHint -= giveHint;
		Speaker.OnPlay -= play;
		SpeakerButton.OnPlaySound -= playSound;
		Assert.Equal(1, hints);
		Assert.Equal(1, plays);
		Assert.Equal(1, sounds);
		// The speaker has placed itself at viewport point (0.05, 0.9), depth 10, of the main
		// camera.
		Assert.Equal(Camera.main.ViewportToWorldPoint(new Vector3(0.05f, 0.9f, 10)), speaker.transform.position);
	}

	[Fact]
	public void EachTapFlipsTheToggleAndSaysSoWithItsObject() {
		Toggle toggle = null;
		Load(() => {
			MainCamera();
			toggle = Button<Toggle>("Toggle");
			toggle.toggleOn = new GameObject("On");
			toggle.toggleOff = new GameObject("Off");
		});
		// The on object starts inactive after loading; each tap runs one frame and flips it,
		// raising OnToggleOn or OnToggleOff with the toggle's own object.
		Assert.False(toggle.toggleOn.activeSelf);
		GameObject on = null, off = null;
		Toggle.ToggleOn turnedOn = go => on = go;
		Toggle.ToggleOff turnedOff = go => off = go;
		Toggle.OnToggleOn += turnedOn;
		Toggle.OnToggleOff += turnedOff;
		Tap(toggle.gameObject);
		Assert.True(toggle.toggleOn.activeSelf);
		Assert.Same(toggle.gameObject, on);
		Assert.Null(off);
		Tap(toggle.gameObject);
		Toggle.OnToggleOn -= turnedOn;
		Toggle.OnToggleOff -= turnedOff;
		Assert.False(toggle.toggleOn.activeSelf);
		Assert.Same(toggle.gameObject, off);
	}

	[Fact]
	public void ASpawnDoorOpensAndClosesOnlyWhenNotBusy() {
		SpawnDoor door = null;
		Load(() => {
			GameObject go = new GameObject("SpawnDoor");
			Animator animator = go.AddComponent<Animator>();
			animator.AddClip("open", 1, "DoorOpened");
			animator.AddClip("close", 1, "DoorClosed");
			door = go.AddComponent<SpawnDoor>();
		});
		int opened = 0, closed = 0;
		door.OnOpen += () => opened++;
		door.OnClose += () => closed++;
		// Closing a door that is already closed changes nothing; of the two OpenDoor calls and the
		// CloseDoor made while the 1 s clip runs, only the first takes effect.
		door.CloseDoor();
		Assert.True(door.Ready());
		door.OpenDoor();
		door.OpenDoor();
		door.CloseDoor();
		Assert.True(door.Busy);
		Host.Run(1.1f);
		Assert.Equal(1, opened);
		Assert.True(door.Ready());
		// On an open door OpenDoor raises nothing, while CloseDoor plays the close clip and raises
		// OnClose once.
		door.OpenDoor();
		door.CloseDoor();
		Host.Run(1.1f);
		Assert.Equal(1, opened);
		Assert.Equal(1, closed);
	}
}
