// The host side of the Unity stand-in, for the player and the tests alone: what Unity's build
// settings, scene files and player loop do. Scenes are registered by name with the code that builds
// their objects; each frame loads a pending scene, passes taps on, sends Start and Update, plays
// animation events, moves bodies, resumes coroutines and carries out Destroy.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Host {
		private class Event {
			public GameObject target;
			public float at;
			public string message;
		}

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Object> doomed = new List<Object>();
		internal static Dictionary<string, System.Action> scenes = new Dictionary<string, System.Action>();
		internal static string pendingScene;
		internal static bool building;
		internal static int frame;
		private static List<string> sceneOrder = new List<string>();
		private static List<Event> events = new List<Event>();
		private static List<Vector2> taps = new List<Vector2>();

		// A fresh engine whose PlayerPrefs and save files live in dataPath.
		public static void Reset(string dataPath) {
			foreach (GameObject go in objects.ToArray()) {
				Kill(go);
			}
			objects.Clear();
			doomed.Clear();
			scenes.Clear();
			sceneOrder.Clear();
			events.Clear();
			taps.Clear();
			pendingScene = null;
			Application.loadedLevelName = null;
			Application.persistentDataPath = dataPath;
			PlayerPrefs.Forget();
			Input.touches = new Touch[0];
			Time.time = 0;
			frame = 0;
		}

		public static void AddScene(string name, System.Action build) {
			scenes[name] = build;
			sceneOrder.Add(name);
		}

		// Keeps a built object out of the scene, as a prefab, until Instantiate copies it in.
		public static GameObject Prefab(GameObject go) {
			go.prefab = true;
			objects.Remove(go);
			foreach (Transform child in go.transform.children) {
				Prefab(child.gameObject);
			}
			return go;
		}

		// The active objects of the scene, in the order they were made.
		public static List<GameObject> SceneObjects() {
			return objects.FindAll(go => go.activeInHierarchy);
		}

		// A touch at a screen point, origin bottom left, held for one frame.
		public static void Tap(Vector2 screenPoint) {
			taps.Add(screenPoint);
			Frame();
		}

		public static void Run(float seconds) {
			for (int i = (int)System.Math.Round(seconds / Time.deltaTime); i > 0; i--) {
				Frame();
			}
		}

		public static void Frame() {
			frame++;
			if (pendingScene != null) {
				LoadPending();
			}
			Time.time += Time.deltaTime;
			Touch[] touches = new Touch[taps.Count];
			for (int i = 0; i < taps.Count; i++) {
				touches[i].position = taps[i];
				touches[i].phase = TouchPhase.Began;
				MouseDown(taps[i]);
			}
			taps.Clear();
			Input.touches = touches;
			foreach (MonoBehaviour script in Scripts()) {
				if (script.Live && !script.started) {
					script.started = true;
					script.Send("Start");
				}
			}
			foreach (MonoBehaviour script in Scripts()) {
				if (script.Live && script.started) {
					script.Send("Update");
				}
			}
			foreach (Event e in events.ToArray()) {
				if (e.at <= Time.time) {
					events.Remove(e);
					SendMessage(e.target, e.message);
				}
			}
			foreach (GameObject go in objects.ToArray()) {
				Rigidbody2D body = go.GetComponent<Rigidbody2D>();
				if (body != null && go.activeInHierarchy) {
					go.transform.position = go.transform.position + (Vector3)(body.velocity * Time.deltaTime);
				}
			}
			foreach (MonoBehaviour script in Scripts()) {
				script.Resume();
			}
			foreach (Object o in doomed.ToArray()) {
				Kill(o);
			}
			doomed.Clear();
			Input.touches = new Touch[0];
		}

		internal static void Schedule(GameObject target, float at, string message) {
			Event e = new Event();
			e.target = target;
			e.at = at;
			e.message = message;
			events.Add(e);
		}

		private static void SendMessage(GameObject target, string message) {
			if (target != null && target.activeInHierarchy) {
				foreach (Component c in target.components.ToArray()) {
					MonoBehaviour script = c as MonoBehaviour;
					if (script != null) {
						script.Send(message);
					}
				}
			}
		}

		// OnMouseDown goes to the nearest active object whose enabled collider holds the point.
		private static void MouseDown(Vector2 screenPoint) {
			Camera camera = Camera.main;
			if (camera == null) {
				return;
			}
			Vector2 point = camera.ScreenToWorldPoint(screenPoint);
			GameObject hit = null;
			foreach (GameObject go in objects) {
				Collider2D collider = go.GetComponent<Collider2D>();
				Vector3 p = go.transform.position;
				if (collider != null && collider.enabled && go.activeInHierarchy
				    && collider.Holds(new Vector2(point.x - p.x, point.y - p.y), go.transform.localScale)
				    && (hit == null || p.z < hit.transform.position.z)) {
					hit = go;
				}
			}
			SendMessage(hit, "OnMouseDown");
		}

		private static List<MonoBehaviour> Scripts() {
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray()) {
				foreach (Component c in go.components) {
					if (c is MonoBehaviour) {
						scripts.Add((MonoBehaviour)c);
					}
				}
			}
			return scripts;
		}

		// Objects not kept by DontDestroyOnLoad go, the scene is built and woken, then every script
		// hears OnLevelWasLoaded, except at the first scene, as in Unity.
		private static void LoadPending() {
			string name = pendingScene;
			pendingScene = null;
			bool first = Application.loadedLevelName == null;
			foreach (GameObject go in objects.ToArray()) {
				if (go.transform.parent == null && !go.kept) {
					Kill(go);
				}
			}
			Application.loadedLevelName = name;
			building = true;
			scenes[name]();
			building = false;
			foreach (GameObject go in objects.ToArray()) {
				if (go.transform.parent == null) {
					go.Wake();
				}
			}
			System.Console.WriteLine("Scene '" + name + "' loaded");
			if (!first) {
				foreach (MonoBehaviour script in Scripts()) {
					if (script.Live) {
						script.Send("OnLevelWasLoaded", sceneOrder.IndexOf(name));
					}
				}
			}
		}

		private static void Kill(Object o) {
			if (o.destroyed) {
				return;
			}
			GameObject go = o as GameObject;
			if (go != null) {
				foreach (Transform child in go.transform.children.ToArray()) {
					Kill(child.gameObject);
				}
				go.transform.parent = null;
				objects.Remove(go);
				go.destroyed = true;
				foreach (Component c in go.components) {
					c.destroyed = true;
					Stop(c);
				}
			} else {
				Component c = (Component)o;
				c.gameObject.components.Remove(c);
				c.destroyed = true;
				Stop(c);
			}
		}

		// The script's OnDisable runs and its coroutines stop.
		private static void Stop(Component c) {
			if (c is MonoBehaviour) {
				((MonoBehaviour)c).Wake();
			}
		}
	}
}
