// The example host: the engine's part for the Unity scenes and prefabs, which are not shipped. It loads a scene,
// placing its scripts on objects named after them and filling the fields that the editor would, runs frames of
// 0.1 s of game time and hands a player's commands, one a line, to the scripts as the engine and NGUI would.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Each Run call performs one command and then builds any level a script asked for meanwhile; the
/// host keeps only the prefab templates and a frame count, all else being static engine state.
/// </summary>
public class Host {

	private const string soloMenu = "MenuMusic Mode01Menu ModesMenusManager ButtonsMenus BackKeyToMenu";
	private const string multiMenu = "MenuMusic Mode04Menu ModesMenusManager ButtonsMenus BackKeyToMenu";
	/// <summary>
	/// Begins with a space because it is appended straight after the last script name of each
	/// in-game list.
	/// </summary>
	private const string inGame = " MikuAnimation ButtonsMenus BackKeyToDisplayMenuWindow";

	// the scripts of each scene, in the order of their Awake and Start
	private static readonly Dictionary<string, string> scenes = new Dictionary<string, string> {
		{ "Menu", "GameMaster MenuMusic ButtonsMenus GameTitleManager NoteWindowManager FullVersionButtonManager ButtonLeaderboardManager ButtonSocialManager BackKeyToQuit" },
		{ "LanguageMenu", "MenuMusic LanguageButtons ButtonsMenus OptionsMenu OptionsMenuManager BackKeyToQuit" },
		{ "RulesMenu", "MenuMusic ButtonsMenus BackKeyToMenu" },
		{ "CardsListMenu", "MenuMusic CardsListMenu DetailledCardWindowManager ButtonsMenus BackKeyToMenu" },
		{ "CharactersListMenu", "MenuMusic CharactersListMenu ButtonsMenus BackKeyToMenu" },
		{ "OptionsMenu", "MenuMusic OptionsMenu OptionsMenuManager ButtonsMenus BackKeyToMenu" },
		{ "Mode01Menu", soloMenu },
		{ "Mode02Menu", soloMenu },
		{ "Mode03Menu", soloMenu },
		{ "Mode04Menu", multiMenu },
		{ "Mode05Menu", multiMenu },
		{ "Mode01InGame", "InGameMusic Mode01InGame Mode01InGameLess Mode01InGameMore" + inGame },
		{ "Mode02InGame", "InGameMusic Mode02InGame Mode02InGameCommonDeck" + inGame },
		{ "Mode03InGame", "InGameMusic Mode03InGame" + inGame },
		{ "Mode04InGame", "InGameMusic Mode04InGame Mode04InGameCommonDeck" + inGame },
		{ "Mode05InGame", "GameMusic Mode05InGame Mode05InGameCommonDeck MikuAnimation2" + inGame }
	};

	// the prefab templates, outside the scene
	private readonly GameObject playCardPrefab = Template("PlayCardPrefab", "CardImage", "CardTitle", "CardData");
	private readonly GameObject draggablePlayCardPrefab = Template("DraggabledPlayCardPrefab", "DraggabledPlayCardBack", "DraggabledCardImage", "DraggabledCardTitle", "DraggabledCardData");
	private readonly GameObject characterSpritePrefab = Template("CharacterSpritePrefab");
	/// <summary>
	/// Never reset on a level load; Time.time comes from it, so frame 21 is 2.1 s.
	/// </summary>
	private int frame;

	public Host (string theme) {
		if (theme != null) {
			GameMaster.gameTheme = theme;
		}
		// Added to the template itself so every card copied from it through NGUITools.AddChild
		// carries the marker, as GameObject.Copy copies the components.
		draggablePlayCardPrefab.AddComponent(typeof(UIDragDropItem));
		Application.LoadLevel("Menu");
		LoadAskedLevels();
	}

	public static void Main (string[] args) {
		Host host = new Host(args.FirstOrDefault());
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null) {
			host.Run(line);
		}
	}

	// one command of a player (see README); a level asked for is loaded once it is done
	public void Run (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#")) {
			return;
		}
		// A command missing a word or holding a number that does not parse is reported like a
		// script exception, and the next line still runs.
		try {
			switch (words[0]) {
			case "click":
				string[] target = words[1].Split('.');
				// "Object.Method" counts only scripts on objects of that name; a bare method name
				// lets any script match. The first active one in scene order with a public
				// parameterless method of that name wins.
				MonoBehaviour script = Scripts().FirstOrDefault(s => (target.Length == 1 || s.name == target[0])
					&& s.GetType().GetMethod(target.Last(), BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes) != null);
				if (script == null) {
					Console.WriteLine("no script has " + words[1]);
				} else {
					Call(script, target.Last());
				}
				break;
			case "set":
				string value = string.Join(" ", words.Skip(2));
				// Only the exact words true and false set a toggle; anything else, several words
				// joined by single spaces, is a label's text. A name no object holds gets a new
				// blank object.
				if (value == "true" || value == "false") {
					GameObject.Find(words[1]).GetComponent<UIToggle>().value = value == "true";
				} else {
					GameObject.Find(words[1]).GetComponent<UILabel>().text = value;
				}
				break;
			case "drop":
				GameObject card = GameObject.Find(words[1] + "DraggabledPlayCard");
				// A fourth word first moves the card under GameDeckGrid: made its last child, then
				// moved to that index, where an index past the end means the end.
				if (words.Length > 3) {
					card.transform.parent = GameObject.Find("GameDeckGrid").transform;
					card.transform.SetSiblingIndex(int.Parse(words[3]));
				}
				// Every script on active objects named by the third word gets OnDrop with the
				// card; the list is copied first because receivers may change the scene.
				foreach (MonoBehaviour receiver in Scripts().Where(s => s.name == words[2]).ToList()) {
					Call(receiver, "OnDrop", card);
				}
				break;
			case "move":
				GameObject.Find(words[1] + "DraggabledPlayCard").transform.SetSiblingIndex(int.Parse(words[2]));
				break;
			case "center":
				Transform centred = GameObject.Find(words[1]).transform;
				centred.parent.GetComponent<UICenterOnChild>().CenterOn(centred);
				break;
			case "key":
				// The key is held for exactly one frame, so GetKeyDown is true only during that
				// frame's Update calls.
				Input.held.Add(Enum.Parse<KeyCode>(words[1]));
				Frame();
				Input.held.Clear();
				break;
			case "wait":
				// Seconds become 0.1 s frames, rounded to nearest: wait 2.1 runs 21 frames, wait
				// 0.04 none. A quit stops it early.
				for (int n = (int)Math.Round(double.Parse(words[1], CultureInfo.InvariantCulture) * 10); n > 0 && !Application.quitting; n--) {
					Frame();
				}
				break;
			case "show":
				foreach (string name in words.Skip(1)) {
					Show(name);
				}
				break;
			case "platform":
				Application.platform = Enum.Parse<RuntimePlatform>(words[1]);
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
			}
		} catch (Exception e) {
			Report(e);
		}
		LoadAskedLevels();
	}

	// a prefab template with its children, outside the scene
	private static GameObject Template (string name, params string[] children) {
		GameObject template = new GameObject(name);
		// New objects join the scene roots; removing the template keeps it out of Find, show, the
		// scripts and level unloading.
		GameObject.scene.Remove(template);
		foreach (string child in children) {
			new GameObject(child).transform.parent = template.transform;
		}
		return template;
	}

	private void LoadAskedLevels () {
		// A loop, since the Awake or Start of a new level may ask for another; clearing the
		// request before building lets such a request be seen.
		while (Application.levelToLoad != null && !Application.quitting) {
			string level = Application.levelToLoad;
			Application.levelToLoad = null;
			foreach (GameObject root in GameObject.scene.Where(o => !o.keptOnLoad).ToList()) {
				// Only the root's own scripts get OnDestroy; Destroy then marks the root and its
				// children destroyed, which drops their waiting coroutines.
				root.GetComponents().OfType<MonoBehaviour>().ToList().ForEach(script => Call(script, "OnDestroy"));
				Object.Destroy(root);
			}
			Console.WriteLine("scene: " + level);
			List<MonoBehaviour> scripts = scenes[level].Split(' ').Select(script => Place(level, script)).ToList();
			scripts.ForEach(script => Call(script, "Awake"));
			scripts.ForEach(script => Call(script, "Start"));
		}
	}

	// the script on an object named after it, with the fields that the editor fills
	private MonoBehaviour Place (string level, string script) {
		// ButtonsMenus sits on ButtonMenu, and in Mode05InGame MikuAnimation goes on Miku1Sprite
		// beside MikuAnimation2 on Miku2Sprite; every other script gets an object of its own name.
		string objectName = script switch {
			"ButtonsMenus" => "ButtonMenu",
			"MikuAnimation" => level == "Mode05InGame" ? "Miku1Sprite" : "MikuSprite",
			"MikuAnimation2" => "Miku2Sprite",
			_ => script
		};
		GameObject gameObject = new GameObject(objectName);
		MonoBehaviour placed = (MonoBehaviour)gameObject.AddComponent(typeof(GameMaster).Assembly.GetType(script));
		// Fills what the editor would: the three prefab templates for GameMaster and a UISprite,
		// which GetComponent adds to the fresh object, for each Miku script.
		switch (placed) {
		case GameMaster gameMaster:
			gameMaster.playCardPrefabGameMaster = playCardPrefab;
			gameMaster.draggablePlayCardPrefabGameMaster = draggablePlayCardPrefab;
			gameMaster.characterSpritePrefabGameMaster = characterSpritePrefab;
			break;
		case MikuAnimation miku:
			miku.mikuSprite = gameObject.GetComponent<UISprite>();
			break;
		case MikuAnimation2 miku2:
			miku2.mikuSprite = gameObject.GetComponent<UISprite>();
			break;
		}
		return placed;
	}

	// a frame: Update of every active script, then the coroutines that are due
	private void Frame () {
		// Increments first, so the first frame is at 0.1 s, and time moves before Update so
		// scripts and coroutines see the new frame's time.
		Time.time = ++frame / 10f;
		foreach (MonoBehaviour script in Scripts().Where(s => s.enabled).ToList()) {
			Call(script, "Update");
		}
		try {
			// An exception from a coroutine ends this pass; the due coroutines not yet reached
			// stay waiting for the next frame.
			MonoBehaviour.RunDueCoroutines();
		} catch (Exception e) {
			Report(e);
		}
		LoadAskedLevels();
	}

	private static IEnumerable<MonoBehaviour> Scripts () {
		return GameObject.Everything().Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents()).OfType<MonoBehaviour>();
	}

	// an exception from a script is printed, as the engine's console does, and the run goes on
	private static void Call (MonoBehaviour script, string method, params object[] arguments) {
		try {
			// A null or destroyed script, or a method it lacks, is skipped; private methods are
			// found too. DoNotWrapExceptions lets the script's own exception reach Report rather
			// than a TargetInvocationException.
			MethodInfo found = script ? script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
			found?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		} catch (Exception e) {
			Report(e);
		}
	}

	// the exception and the method it came from, as the engine's console prints them
	private static void Report (Exception e) {
		MethodBase where = new StackTrace(e).GetFrame(0)?.GetMethod();
		Console.WriteLine(e.GetType().Name + ": " + e.Message + (where == null ? "" : " (at " + where.DeclaringType?.Name + "." + where.Name + ")"));
	}

	// each object of that name, active or not, its position and its components' state; for a script, its name
	private static void Show (string name) {
		List<GameObject> named = GameObject.Everything().Where(o => o.name == name).ToList();
		if (named.Count == 0) {
			Console.WriteLine(name + ": none");
		}
		foreach (GameObject shown in named) {
			List<string> parts = new List<string> { shown.activeInHierarchy ? "active" : "inactive", shown.transform.localPosition.ToString() };
			if (shown.transform.localRotation.w != 1) {
				parts.Add("rotation " + shown.transform.localRotation);
			}
			foreach (Component component in shown.GetComponents().Where(c => c is not Transform)) {
				IEnumerable<string> fields = component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)
					.Select(field => field.Name + "=" + Format(field.GetValue(component)));
				if (component is UIGrid grid) {
					fields = fields.Append("children=[" + string.Join(", ", grid.GetChildList().Select(child => child.name)) + "]");
				}
				// A script prints only its type name, being cut to the first item; other
				// components print every public field, inherited ones included.
				parts.Add(string.Join(" ", fields.Prepend(component.GetType().Name).Take(component is MonoBehaviour ? 1 : int.MaxValue)));
			}
			Console.WriteLine(name + ": " + string.Join(" | ", parts));
		}
	}

	private static string Format (object value) {
		// Strings are quoted with newlines escaped, so each object stays on one line; engine
		// objects print their name; numbers use the invariant culture.
		return value switch {
			null => "null",
			string text => "\"" + text.Replace("\n", "\\n") + "\"",
			Object asset => asset.name,
			_ => Convert.ToString(value, CultureInfo.InvariantCulture)
		};
	}
}
