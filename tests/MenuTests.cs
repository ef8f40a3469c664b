/*
 * Drives the scene flow around the main menu: Splash, the Doors transition and its static events,
 * the level buttons' lock and star states, the popup, the buy button, stored links and the
 * screen-based layout. Tests advance simulated time with Host.Run or Host.Frame. They then check
 * the loaded scene name, counts of cloned objects, printed output, or static singletons such as
 * GameControl.control and Doors.doors. Handlers on static events are removed before each test
 * returns.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	/// <summary>
	/// Counts Doors.OnOpen events. xUnit creates a new instance for each test, so every test starts
	/// this count at zero.
	/// </summary>
	private int opened;

	private void CountOpen() {
		opened++;
	}

	[Fact]
	public void SplashClosesTheDoorsOnTheMainMenuWhichOpensThem() {
		Doors.OnOpen += CountOpen;
		Application.LoadLevel("Splash");
		Host.Run(1.4f);
		Assert.Equal("Splash", Application.loadedLevelName);
		// After 1.4 s the game is still on Splash, and the doors have opened once.
		Assert.Equal(1, opened);
		// Frames advance until the scene changes, capped at 30 so that a stuck transition fails
		// the next assert instead of looping.
		for (int i = 0; i < 30 && Application.loadedLevelName == "Splash"; i++) {
			Host.Frame();
		}
		Assert.Equal("MainMenu", Application.loadedLevelName);
		// On arrival the left door's screen x is 256. After 0.6 s more, the doors have opened a
		// second time and the door sits at -256.
		Assert.Equal(256, Camera.main.WorldToScreenPoint(Doors.doors.leftDoor.transform.position).x, 1);
		Host.Run(0.6f);
		Doors.OnOpen -= CountOpen;
		Assert.Equal(2, opened);
		Assert.Equal(-256, Camera.main.WorldToScreenPoint(Doors.doors.leftDoor.transform.position).x, 1);
		Assert.Equal(new Color(0.35f, 0.55f, 0.95f), Doors.doors.leftDoor.material.color);
	}

	[Fact]
	public void DontOpenKeepsTheDoorsShutForOneLoadOnly() {
		Load(() => { MainCamera(); Add<GameControl>("GameControl"); AddDoors(); });
		Host.Run(0.6f);
		Doors.OnOpen += CountOpen;
		// dontOpen suppresses opening for one load only: no OnOpen fires and the flag is cleared.
		// The following load then opens normally.
		Doors.doors.dontOpen = true;
		GameControl.control.LoadMainMenu();
		Host.Run(1.5f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(0, opened);
		Assert.False(Doors.doors.dontOpen);
		GameControl.control.LoadMainMenu();
		Host.Run(1.5f);
		Doors.OnOpen -= CountOpen;
		Assert.Equal(1, opened);
	}

	[Fact]
	public void FreshProgressOpensOnlyLevelOneAndLocksTheRest() {
		StartToMainMenu();
		// With fresh progress, level 1 is white and levels 2 to 15 are gray. There are 14 lock
		// icons, one button background and no stars.
		Assert.Equal(Color.white, WithText("level 1").GetComponent<DynamicText>().color);
		for (int i = 2; i <= 15; i++) {
			Assert.Equal(Color.gray, WithText("level " + i).GetComponent<DynamicText>().color);
		}
		Assert.Equal(14, Count("LockIcon(Clone)"));
		Assert.Equal(1, Count("ButtonBackground(Clone)"));
		Assert.Equal(0, Count("SparkleStar(Clone)"));
	}

	[Fact]
	public void ASolvedLevelGetsAStar() {
		Application.LoadLevel("Splash");
		Host.Frame();
		GameControl.control.CurrentLevel = 0;
		// Eight steps cover level one's eight slots and mark it solved. The star appears once the
		// menu is showing.
		for (int i = 0; i < 8; i++) {
			GameControl.control.IncrementSubActivity();
		}
		Host.Run(2.6f);
		Assert.Equal(1, Count("SparkleStar(Clone)"));
	}

	[Fact]
	public void OnlyAnOpenLevelTappedAfterTheDoorsOpenStartsItsFirstActivity() {
		Application.LoadLevel("Splash");
		Host.Run(2.3f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		// The first tap on level 1 and the tap on locked level 2 start nothing. Only the later tap
		// on level 1 loads WordWheel, the level's first scene.
		Tap(WithText("level 1"));
		Host.Run(1f);
		Tap(WithText("level 2"));
		Host.Run(1f);
		Assert.DoesNotContain("WordWheel", Printed());
		Tap(WithText("level 1"));
		Host.Run(0.6f);
		Assert.Contains("Scene 'WordWheel' is not in this build", Printed());
	}

	[Fact]
	public void TheFreePopupFadesInWhenTheDoorsOpenAndOutTenSecondsLater() {
		int done = 0;
		FreeOnlyPopup.Done count = () => done++;
		FreeOnlyPopup.OnDone += count;
		StartToMainMenu();
		Host.Run(1f);
		DynamicText text = WithText("This free version of\nKindergarten Sight Words\ncontains the first 8 words.\nTo access all content, please\n download full version.").GetComponent<DynamicText>();
		// The popup is fully opaque one second after the menu appears. OnDone fires once between
		// 10.5 s and 12 s, and no second time by 23 s.
		Assert.Equal(1, text.color.a);
		Host.Run(9.5f);
		Assert.Equal(0, done);
		Host.Run(1.5f);
		Assert.Equal(1, done);
		Assert.Equal(0, text.color.a, 1);
		Host.Run(11f);
		FreeOnlyPopup.OnDone -= count;
		Assert.Equal(1, done);
	}

	[Fact]
	public void ATapFadesThePopupSooner() {
		int done = 0;
		FreeOnlyPopup.Done count = () => done++;
		FreeOnlyPopup.OnDone += count;
		StartToMainMenu();
		Host.Run(1f);
		// A tap at the screen point (512,384) makes OnDone fire within a second, and it fires only
		// once.
		Host.Tap(new Vector2(512, 384));
		Host.Run(1f);
		Assert.Equal(1, done);
		Host.Run(10f);
		FreeOnlyPopup.OnDone -= count;
		Assert.Equal(1, done);
	}

	[Fact]
	public void TheBuyButtonAsksForTheParentGateAndRemembersWhy() {
		StartToMainMenu();
		GameObject buy = Host.SceneObjects().Find(go => go.name == "InfoButton");
		// This first tap is ignored. The later tap loads ParentGate, sets dontOpen, and stores
		// "buy" and MainMenu for the way back.
		Tap(buy);
		Assert.DoesNotContain("ParentGate", Printed());
		Host.Run(1f);
		Tap(buy);
		Assert.Contains("Scene 'ParentGate' is not in this build", Printed());
		Assert.True(Doors.doors.dontOpen);
		Assert.Equal("buy", GameControl.control.LinkString);
		Assert.Equal("MainMenu", GameControl.control.LastScene);
	}

	[Fact]
	public void TheStoredLinkOpensOnTheNextStartOnce() {
		string[][] links = {
			new string[] { "buy", "OpenURL market://details?id=com.examplestudio.KindySightWords\n" },
			new string[] { "rate", "OpenURL market://details?id=com.examplestudio.KindySightWordsFree\n" },
			new string[] { "view", "OpenURL market://search?q=pub:Example Studio\n" },
			new string[] { "other", "OpenURL market://details?id=com.examplestudio.KindySightWords\n" },
			new string[] { "", "" }
		};
		foreach (string[] link in links) {
			// Each stored linkStr is acted on at the next start: buy and other print the same
			// OpenURL target, while rate and view print their own. An empty string prints nothing,
			// and the key is deleted in every case.
			PlayerPrefs.SetString("linkStr", link[0]);
			Restart();
			Application.LoadLevel("Splash");
			Host.Frame();
			Assert.Equal("Scene 'Splash' loaded\n" + link[1], Printed());
			Assert.False(PlayerPrefs.HasKey("linkStr"));
		}
	}

	[Fact]
	public void TheMenuIsLaidOutFromTheScreen() {
		Screen.SetResolution(1920, 1080, true);
		StartToMainMenu();
		// At 1920x1080 the button fonts are 63 and the label font is 135. The title sits at
		// (0,3,10) with size .15*5*1920/1080, about 1.333.
		Assert.Equal(63, Layout.layout.kidsStyle.button.fontSize);
		Assert.Equal(63, Layout.layout.kidsStyle.GetStyle("disabledButton").fontSize);
		Assert.Equal(135, Layout.layout.kidsStyle.label.fontSize);
		GameObject title = WithText("Kindergarten Sight Words");
		Assert.Equal("(0.0, 3.0, 10.0)", title.transform.position.ToString());
		Assert.Equal(.15f * 5 * 1920 / 1080, title.GetComponent<DynamicText>().size, 3);
		Assert.Equal(ColorUtils.GetKindergartenCamColor(), Camera.main.backgroundColor);
		Assert.NotNull(Camera.main.GetComponent<Skybox>().material);
		Assert.Equal(0, Count("IntermediateMainMenu"));
	}
}
