using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text.RegularExpressions;
using Xunit;

// The game's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A game run through the example host, as a player runs it: each one loads the game into an assembly load context
// of its own, so that its static state is new, and starts from a fresh PlayerPrefs file unless it is given one.
public sealed class Game {
	public readonly string prefs;
	public readonly string started;
	private readonly object host;
	private readonly MethodInfo run;
	private readonly Context context = new Context();

	public Game (string theme = null, string prefs = null) {
		this.prefs = prefs ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		// The stub's PlayerPrefs reads this variable on every load and save, so saves go to the
		// file of the game created last.
		Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", this.prefs);
		Type type = context.LoadFromAssemblyName(new AssemblyName("CrazylinesHost")).GetType("Host");
		run = type.GetMethod("Run");
		object created = null;
		// Whatever the host prints while starting is kept here, such as a scene it loads before
		// any command.
		started = Capture(() => created = Activator.CreateInstance(type, theme));
		host = created;
	}

	// a game whose language was chosen on its first start, on its main menu
	public static Game Started (string theme = null) {
		Game game = new Game(theme);
		game.Do("click GoToMenuFromLanguageEnglish");
		return game;
	}

	// what the host prints for these commands
	public string Do (params string[] lines) {
		return Capture(() => {
			foreach (string line in lines) {
				run.Invoke(host, new object[] { line });
			}
		});
	}

	// a component's field as show prints it: the first of that name on the object's line
	public string Shown (string name, string field) {
		// The value is a quoted string, a bracketed list, a word with a parenthesised tail or a
		// single word. For example, " color=RGBA(0.5, 0.5, 0.5, 1)" gives "RGBA(0.5, 0.5, 0.5,
		// 1)". A field not printed gives "".
		return Regex.Match(Do("show " + name), " " + field + "=(\"[^\"]*\"|\\[[^\\]]*\\]|[^\\s(]*\\([^)]*\\)|\\S+)").Groups[1].Value.Trim('"');
	}

	public string Text (string name) {
		return Shown(name, "text");
	}

	// the object's localPosition as show prints it
	public string Position (string name) {
		// The first parenthesised text, so the position must come before the rotation on the line.
		return Regex.Match(Do("show " + name), "\\(.*?\\)").Value;
	}

	public string[] Children (string grid) {
		return Shown(grid, "children").Trim('[', ']').Split(", ", StringSplitOptions.RemoveEmptyEntries);
	}

	// the figure that a card's data label holds
	public float Figure (string card) {
		// The first four characters are the card's id: "0003PlayCard" reads CardData0003.
		return float.Parse(Text("CardData" + card.Substring(0, 4)), CultureInfo.InvariantCulture);
	}

	// drops a card of the hand on the target at the place of the line where its figure fits, or at one where it does
	// not, and waits for the answer
	public string Place (string hand, string target, bool right) {
		float[] line = Children("GameDeckGrid").Select(Figure).ToArray();
		foreach (string card in Children(hand)) {
			float mine = Figure(card);
			int index = right ? line.Count(f => f < mine) : line.Any(f => f < mine) ? 0 : line.Any(f => f > mine) ? line.Length : -1;
			if (index >= 0) {
				return Do("drop " + card.Substring(0, 4) + " " + target + " " + index, "wait 2.1");
			}
		}
		return null;
	}

	public string Saved (string key) {
		return File.ReadAllLines(prefs).Select(line => line.Split('=')).FirstOrDefault(pair => pair[0] == key)?[1];
	}

	// a static field of the engine or of the game, as the engine holds it
	public object Engine (string type, string field) {
		return context.Assemblies.Select(a => a.GetType(type)).First(t => t != null).GetField(field).GetValue(null);
	}

	private static string Capture (Action action) {
		TextWriter standard = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			action();
		} finally {
			// The output is restored even when a command throws, so later games still print to the
			// console.
			Console.SetOut(standard);
		}
		return output.ToString();
	}

	private sealed class Context : AssemblyLoadContext {
		protected override Assembly Load (AssemblyName name) {
			string file = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
			// Assemblies beside the tests load anew here, which gives each game its own static
			// state. Null leaves the rest to the default context.
			return File.Exists(file) ? LoadFromAssemblyPath(file) : null;
		}
	}
}
