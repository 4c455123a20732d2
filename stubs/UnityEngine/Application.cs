// Stand-in for the Unity engine's services to the scripts: Application (the platform, level loading handed to the
// host, store links, quitting), Input (the keys the host holds), AudioListener, PlayerPrefs (kept in a plain text
// file) and Resources (text assets beside the build; blank placeholder sprites, as the card art is not shipped).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static int targetFrameRate;
		// the level asked for, which the host loads once the current call has returned
		public static string levelToLoad;
		public static bool quitting;

		public static void LoadLevel (string name) {
			levelToLoad = name;
		}

		public static void OpenURL (string url) {
			Console.WriteLine("open URL: " + url);
		}

		public static void Quit () {
			Console.WriteLine("quit");
			quitting = true;
		}
	}

	public static class Input {
		// the keys held during the current frame; the host holds a key for one frame, so it went down in that frame
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		public static bool GetKeyDown (KeyCode key) {
			return held.Contains(key);
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	// one "key=value" line per key, in the file that UNITY_PLAYERPREFS names, else PlayerPrefs.txt in the current folder
	public static class PlayerPrefs {
		private static Dictionary<string, string> values;

		private static string FilePath {
			get { return Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "PlayerPrefs.txt"; }
		}

		private static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath)) {
						foreach (string line in File.ReadAllLines(FilePath).Where(l => l.Contains('='))) {
							values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
						}
					}
				}
				return values;
			}
		}

		public static int GetInt (string key) {
			int.TryParse(GetString(key), out int value);
			return value;
		}

		public static void SetInt (string key, int value) {
			SetString(key, value.ToString());
		}

		public static string GetString (string key) {
			return Values.TryGetValue(key, out string value) ? value : "";
		}

		public static void SetString (string key, string value) {
			Values[key] = value;
		}

		public static void Save () {
			File.WriteAllLines(FilePath, Values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public class TextAsset : Object {
		public string text;
	}

	public class Sprite : Object {
	}

	public static class Resources {
		// a text asset reads Resources/<path>.txt beside the build; any other asset is a blank one named after the path
		public static T Load<T> (string path) where T : Object, new() {
			T asset = new T { name = path };
			if (asset is TextAsset textAsset) {
				string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
				if (!File.Exists(file)) {
					return null;
				}
				textAsset.text = File.ReadAllText(file);
			}
			// Any path gives a blank asset of a type other than TextAsset in this stub, unlike
			// Unity, which gives null when nothing is at that path.
			return asset;
		}
	}
}
