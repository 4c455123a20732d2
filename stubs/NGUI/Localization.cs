// Stand-in for NGUI's Localization: the texts of Resources/Localization.txt (CSV, a column a language, a row a key),
// the chosen language kept in PlayerPrefs under "Language".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using UnityEngine;

public static class Localization {
	private static string[] languages;
	private static Dictionary<string, string[]> texts;

	// one of the language columns; the first one until another is chosen
	public static string language {
		get {
			Load();
			string chosen = PlayerPrefs.GetString("Language");
			return languages.Contains(chosen) ? chosen : languages[0];
		}
		set {
			PlayerPrefs.SetString("Language", value);
		}
	}

	// the key's text in the current language, else in the first language; a key the file lacks stays as it is
	public static string Get (string key) {
		Load();
		if (!texts.TryGetValue(key, out string[] row)) {
			return key;
		}
		string text = row.ElementAtOrDefault(Array.IndexOf(languages, language));
		return string.IsNullOrEmpty(text) ? row[0] : text;
	}

	private static void Load () {
		if (texts != null) {
			return;
		}
		using TextFieldParser parser = new TextFieldParser(new StringReader(Resources.Load<TextAsset>("Localization").text));
		parser.SetDelimiters(",");
		parser.TrimWhiteSpace = false;
		languages = parser.ReadFields().Skip(1).ToArray();
		texts = new Dictionary<string, string[]>();
		while (!parser.EndOfData) {
			string[] fields = parser.ReadFields();
			texts[fields[0]] = fields.Skip(1).Select(field => field.Replace("\\n", "\n")).ToArray();
		}
	}
}
