// Stand-ins for UnityEngine's engine services: Time, Screen, Input with touches, Application,
// PlayerPrefs (kept in a file under persistentDataPath so a value survives a restart, as on a
// phone), Resources (blank placeholder assets: there is no art or sound) and AudioSource.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class Time {
		/// <summary>
		/// Fixed at a thirtieth of a second here; Unity measures each frame.
		/// </summary>
		public static float deltaTime { get { return 1f / 30; } }
		internal static float time;
	}

	public static class Screen {
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;

		/// <summary>
		/// Takes effect at once and ignores fullscreen; Unity applies the change when the frame
		/// ends.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	public static class Input {
		public static Touch[] touches { get; internal set; } = new Touch[0];

		public static int touchCount {
			get { return touches.Length; }
		}
	}

	public static class Application {
		public static string persistentDataPath { get; internal set; }
		public static string loadedLevelName { get; internal set; }

		// As in Unity, a scene that is not in the build does not load.
		public static void LoadLevel(string name) {
			if (Host.scenes.ContainsKey(name)) {
				Host.pendingScene = name;
			} else {
				System.Console.WriteLine("Scene '" + name + "' is not in this build, so it is not loaded");
			}
		}

		public static void OpenURL(string url) {
			// Only prints the link, unlike Unity, which opens it.
			System.Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs {
		private static Dictionary<string, object> values;

		private static string FilePath {
			get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.dat"); }
		}

		private static Dictionary<string, object> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, object>();
					if (File.Exists(FilePath)) {
						using (BinaryReader reader = new BinaryReader(File.OpenRead(FilePath))) {
							for (int count = reader.ReadInt32(); count > 0; count--) {
								string key = reader.ReadString();
								values[key] = reader.ReadBoolean() ? (object)reader.ReadInt32() : reader.ReadString();
							}
						}
					}
				}
				return values;
			}
		}

		internal static void Forget() {
			values = null;
		}

		private static void Set(string key, object value) {
			Values[key] = value;
			Save();
		}

		private static void Save() {
			using (BinaryWriter writer = new BinaryWriter(File.Create(FilePath))) {
				writer.Write(values.Count);
				foreach (KeyValuePair<string, object> pair in values) {
					writer.Write(pair.Key);
					writer.Write(pair.Value is int);
					if (pair.Value is int) {
						writer.Write((int)pair.Value);
					} else {
						writer.Write((string)pair.Value);
					}
				}
			}
		}

		public static bool HasKey(string key) {
			return Values.ContainsKey(key);
		}

		// A key of the other type reads as the default, as in Unity.
		public static string GetString(string key) {
			object value;
			return Values.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static int GetInt(string key) {
			object value;
			return Values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetString(string key, string value) {
			Set(key, value);
		}

		public static void SetInt(string key, int value) {
			Set(key, value);
		}

		public static void DeleteKey(string key) {
			Values.Remove(key);
			Save();
		}
	}

	public static class Resources {
		public static Object Load(string path, System.Type type) {
			// Any path gives a fresh blank asset here, where Unity returns null if none is found.
			Object asset = (Object)System.Activator.CreateInstance(type);
			asset.name = path;
			return asset;
		}
	}

	public class AudioSource : Behaviour {
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			// Only prints the name; Unity plays the clip at the position.
			System.Console.WriteLine("PlayClipAtPoint " + clip.name);
		}
	}
}
