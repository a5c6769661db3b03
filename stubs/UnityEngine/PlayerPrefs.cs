// Stand-in for Unity's PlayerPrefs: a real key-value store kept in a file. The setting
// UNITY_PLAYERPREFS (an environment variable) names the file; without it, "playerprefs.prefs" in
// the working folder. Tests call UsePath to start from a store of their own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		static string path;

		static PlayerPrefs ()
		{
			UsePath (Environment.GetEnvironmentVariable ("UNITY_PLAYERPREFS") ?? "playerprefs.prefs");
		}

		/// <summary>Points the store at a file (null: kept in memory only) and loads what it holds.</summary>
		public static void UsePath (string file)
		{
			path = file;
			values.Clear ();
			if (file == null || !File.Exists (file))
				return;
			foreach (var line in File.ReadAllLines (file, Encoding.UTF8)) {
				var parts = line.Split ('\t');
				if (parts.Length != 3)
					continue;
				var key = Unescape (parts [1]);
				var text = Unescape (parts [2]);
				switch (parts [0]) {
				case "i": values [key] = int.Parse (text, CultureInfo.InvariantCulture); break;
				case "f": values [key] = float.Parse (text, CultureInfo.InvariantCulture); break;
				default: values [key] = text; break;
				}
			}
		}

		static string Escape (string s) => s.Replace ("\\", "\\\\").Replace ("\t", "\\t").Replace ("\n", "\\n").Replace ("\r", "\\r");

		static string Unescape (string s)
		{
			var b = new StringBuilder ();
			for (int i = 0; i < s.Length; i++) {
				if (s [i] == '\\' && i + 1 < s.Length) {
					char n = s [++i];
					b.Append (n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
				} else
					b.Append (s [i]);
			}
			return b.ToString ();
		}

		public static int GetInt (string key) => GetInt (key, 0);
		public static int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		public static string GetString (string key) => GetString (key, "");
		public static string GetString (string key, string defaultValue) => values.TryGetValue (key, out var v) && v is string s ? s : defaultValue;
		public static void SetInt (string key, int value) => values [key] = value;
		public static void SetFloat (string key, float value) => values [key] = value;
		public static void SetString (string key, string value) => values [key] = value ?? "";
		public static bool HasKey (string key) => values.ContainsKey (key);
		public static void DeleteAll () => values.Clear ();

		/// <summary>Writes the store to its file; Unity also saves on quit.</summary>
		public static void Save ()
		{
			if (path == null)
				return;
			var b = new StringBuilder ();
			foreach (var kv in values) {
				string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string text = kv.Value is float f ? f.ToString ("R", CultureInfo.InvariantCulture) : Convert.ToString (kv.Value, CultureInfo.InvariantCulture);
				b.Append (kind).Append ('\t').Append (Escape (kv.Key)).Append ('\t').Append (Escape (text)).Append ('\n');
			}
			File.WriteAllText (path, b.ToString (), Encoding.UTF8);
		}
	}
}
