// The start: does Unity's part. It sets the screen, registers the scenes this build holds, loads
// Splash and runs frames, reading commands from standard input: tap X Y (screen pixels, origin
// bottom left), wait SECONDS, show, quit.
using System.Globalization;
using System.IO;
using UnityEngine;

public class Program {
	public static void Main(string[] args) {
		// Default data folder in the user's home; only exactly two arguments with --data first
		// replace it, and any other arguments are ignored.
		string data = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), ".kindergarten-sight-words");
		if (args.Length == 2 && args[0] == "--data") {
			data = args[1];
		}
		Directory.CreateDirectory(data);
		Host.Reset(data);
		// Set before any scene is built, because the camera's conversions between screen pixels
		// and world units divide by Screen.width and Screen.height.
		Screen.SetResolution(1024, 768, true);
		// Must come before LoadLevel, which ignores any scene name not registered with the host.
		RegisterScenes();
		Application.LoadLevel("Splash");
		// LoadLevel only marks Splash as pending; one frame is run here before any command is
		// read.
		Host.Frame();
		string line;
		while ((line = System.Console.ReadLine()) != null) {
			// Empty entries are dropped, so runs of spaces still give three words for tap 10 20;
			// tabs are not separators.
			string[] words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
			float x, y;
			// Both coordinates must parse, or the line falls through to the usage message; on the
			// 1024 by 768 screen, tap 512 384 hits the centre.
			if (words.Length == 3 && words[0] == "tap" && Number(words[1], out x) && Number(words[2], out y)) {
				Host.Tap(new Vector2(x, y));
			} else if (words.Length == 2 && words[0] == "wait" && Number(words[1], out x)) {
				Host.Run(x);
			} else if (words.Length == 1 && words[0] == "show") {
				Show();
			} else if (words.Length == 1 && words[0] == "quit") {
				return;
			} else if (words.Length > 0) {
				System.Console.WriteLine("commands: tap X Y, wait SECONDS, show, quit");
			}
		}
	}

	private static bool Number(string text, out float value) {
		// Invariant culture, so 0.5 means one half whatever the machine's locale; exponents such
		// as 1e2 are accepted too.
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	// One line per active object: name, screen position, and its text and colour if it has any.
	private static void Show() {
		foreach (GameObject go in Host.SceneObjects()) {
			Vector3 p = Camera.main.WorldToScreenPoint(go.transform.position);
			string line = string.Format(CultureInfo.InvariantCulture, "{0} at ({1:F0}, {2:F0})", go.name, p.x, p.y);
			DynamicText text = go.GetComponent<DynamicText>();
			if (text != null) {
				line += " \"" + text.GetText().Replace("\n", "\\n") + "\" " + text.color;
			}
			System.Console.WriteLine(line);
		}
	}

	// What the build settings and the scene files hold: the scenes of this build, by name.
	public static void RegisterScenes() {
		// Only these two names can load; a LoadLevel of any other scene prints a message and does
		// nothing.
		Host.AddScene("Splash", BuildSplash);
		Host.AddScene("MainMenu", BuildMainMenu);
	}

	private static void BuildSplash() {
		MainCamera();
		new GameObject("GameControl").AddComponent<GameControl>();
		GameObject doorsObject = new GameObject("Doors");
		doorsObject.tag = "doors";
		Doors doors = doorsObject.AddComponent<Doors>();
		// At z -5, between the camera at z -10 and objects at z 0.
		doors.leftDoor = Sprite("LeftDoor", doorsObject, new Vector3(-3.3f, 0, -5));
		doors.rightDoor = Sprite("RightDoor", doorsObject, new Vector3(3.3f, 0, -5));
		new GameObject("Splash").AddComponent<Splash>();
		new GameObject("LinkLoader").AddComponent<LinkLoader>();
	}

	private static void BuildMainMenu() {
		MainCamera().AddComponent<KindergartenBackground>().skyboxMat = new Material();
		GUIStyle disabledButton = new GUIStyle();
		disabledButton.name = "disabledButton";
		GUISkin skin = new GUISkin();
		// GUISkin.GetStyle finds this style by its name, disabledButton; a name with no match
		// gives null.
		skin.customStyles = new GUIStyle[] { disabledButton };
		new GameObject("Layout").AddComponent<Layout>().kidsStyle = skin;
		Text("TitleText", null).gameObject.AddComponent<TitleText>();

		DynamicText buyText = Text("InfoButton", null);
		buyText.SetText("Get the full version");
		InfoButton buy = buyText.gameObject.AddComponent<InfoButton>();
		buy.button = Sprite("InfoButtonSprite", buy.gameObject, new Vector3(0, 0, 0));
		buy.buttonColor = Color.white;
		BoxCollider2D buyCollider = buy.gameObject.AddComponent<BoxCollider2D>();
		// 4 by 1 world units, multiplied by the object's x and y scale when a tap is tested; it
		// starts disabled.
		buyCollider.size = new Vector2(4, 1);
		buyCollider.enabled = false;

		Title title = new GameObject("Title").AddComponent<Title>();
		title.SparkleStar = Host.Prefab(Sprite("SparkleStar", null, new Vector3()).gameObject);
		title.textTemplate = Text("LevelText", null);
		// The return value is dropped: textTemplate already holds the DynamicText, and this call
		// only passes its object to Host.Prefab.
		Host.Prefab(title.textTemplate.gameObject);
		title.buttonBackground = Host.Prefab(Sprite("ButtonBackground", null, new Vector3()).gameObject);
		title.disabledBackground = Host.Prefab(Sprite("DisabledBackground", null, new Vector3()).gameObject);
		title.lockIcon = Host.Prefab(Sprite("LockIcon", null, new Vector3()).gameObject);
		title.buyFullButton = buy.gameObject;

		new GameObject("IntermediateMainMenu").AddComponent<IntermediateMainMenu>();

		GameObject popupObject = new GameObject("FreeOnlyPopup");
		popupObject.transform.position = new Vector3(0, 0, -1);
		FreeOnlyPopup popup = popupObject.AddComponent<FreeOnlyPopup>();
		popup.showImmediate = true;
		popup.reportBG = Sprite("PopupBackground", popupObject, new Vector3(0, 0, -1));
		popup.infoText = Text("PopupText", popupObject);
		popup.button = buy;
		CircleCollider2D popupCollider = popupObject.AddComponent<CircleCollider2D>();
		popupCollider.radius = 3;
		popupCollider.enabled = false;
	}

	public static GameObject MainCamera() {
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		// ViewportToWorldPoint adds a viewport z to this, so Doors.Slide's z 0 gives world z -10;
		// Slide keeps each door's own z instead.
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		camera.AddComponent<Skybox>();
		return camera;
	}

	private static GameObject Place(string name, GameObject parent, Vector3 position) {
		GameObject go = new GameObject(name);
		go.transform.position = position;
		if (parent != null) {
			// The parent setter keeps the world position, so the position set above stays where it
			// is in the world.
			go.transform.parent = parent.transform;
		}
		return go;
	}

	private static SpriteRenderer Sprite(string name, GameObject parent, Vector3 position) {
		return Place(name, parent, position).AddComponent<SpriteRenderer>();
	}

	public static DynamicText Text(string name, GameObject parent) {
		GameObject go = Place(name, parent, new Vector3());
		go.AddComponent<Renderer>();
		return go.AddComponent<DynamicText>();
	}
}
