// The start: loads the game's scene, runs its frames (30 a second of game time) and reads typed
// commands from standard input. After each command it prints each label whose text changed and
// each object switched on (+name) or off (-name).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Main is the only entry point: Show and the command loop share `before`, so every printed change
/// is measured from the state after the previous command.
/// </summary>
public static class Program
{
	public static int Main ()
	{
		// Engine log lines go to standard error, so standard output holds only the help line,
		// errors and change lines.
		UnityEngine.Debug.sink = line => Console.Error.WriteLine (line);
		Dictionary<GameObject, (bool active, string text)> before = null;
		// Load calls the lambda before the first frame, so the first Show reports what the launch
		// frames and the focus message changed.
		var game = SceneLoader.Load (() => before = Snapshot ());
		Console.WriteLine ("Game loaded. Commands: tap [NAME], click METHOD, click Class.METHOD, type FIELD TEXT, close NAME, swipe up|down, wait SECONDS, back, pause, resume, quit");
		// Show prints the difference from the previous snapshot, then keeps the new snapshot as
		// the base for the next command.
		void Show ()
		{
			var after = Snapshot ();
			foreach (var change in Changes (before, after))
				Console.WriteLine (change);
			before = after;
		}
		Show ();
		string line;
		// The loop ends when the quit command sets quitRequested or when standard input runs out
		// and ReadLine returns null.
		while (!Application.quitRequested && (line = Console.ReadLine ()) != null) {
			// At most two parts, so text keeps its inner spaces: "type Name hello world" gives
			// "type" and "Name hello world".
			var words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			var error = Run (game, words [0], words.Length > 1 ? words [1].Trim () : null);
			if (error != null)
				Console.WriteLine (error);
			// Show runs after failed commands too.
			Show ();
		}
		// Leaving the app: the focus and pause messages, as the engine sends them when it closes.
		Run (game, "pause", null);
		PlayerPrefs.Save ();
		return 0;
	}

	/// <summary>Carries out one command; returns a line saying why it can't, or null.</summary>
	public static string Run (GameManager game, string command, string argument)
	{
		switch (command) {
		case "tap":
			// A bare "tap" hits WeedPacket, the tap target SceneLoader creates.
			var target = Engine.Objects.FirstOrDefault (o => o.name == (argument ?? "WeedPacket"));
			if (target == null)
				return "no object named " + argument;
			Input.Tap (target);
			// Each acting command steps one frame so the game reacts before the snapshot is taken.
			Engine.Step ();
			return null;
		case "click":
			if (argument == null)
				return "click needs a method name";
			// Splitting at the last dot: "Foo.Bar" gives type "Foo" and method "Bar"; with no dot,
			// dot is -1, Substring(0) is the whole argument and the GameManager receives it.
			var dot = argument.LastIndexOf ('.');
			MonoBehaviour receiver = game;
			if (dot >= 0) {
				var typeName = argument.Substring (0, dot);
				// The first behaviour in scene order whose type's simple name matches.
				receiver = Engine.Objects.SelectMany (o => o.GetComponents<MonoBehaviour> ()).FirstOrDefault (b => b.GetType ().Name == typeName);
				if (receiver == null)
					return "no behaviour named " + typeName;
			}
			if (!Engine.Call (receiver, argument.Substring (dot + 1)))
				return "no method " + argument;
			Engine.Step ();
			return null;
		case "wait":
			if (!float.TryParse (argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds) || seconds < 0)
				return "wait needs a number of seconds";
			// Rounds up to whole frames: with frames of 1/30 second, 0.5 gives 15 steps, 0.01
			// gives 1 and 0 gives none.
			for (int frames = (int)Math.Ceiling (seconds / Engine.FrameSeconds); frames > 0; frames--)
				Engine.Step ();
			return null;
		case "type":
			// A null argument becomes "", so the lookup then fails on an empty name; with no text
			// after the name the field is emptied.
			var words = (argument ?? "").Split (' ', 2);
			var field = Engine.Objects.FirstOrDefault (o => o.name == words [0])?.GetComponents<UIInput> ().FirstOrDefault ();
			if (field == null)
				return "no input field named " + words [0];
			field.value = words.Length > 1 ? words [1] : "";
			Engine.Step ();
			return null;
		case "close":
			var popup = Engine.Objects.FirstOrDefault (o => o.name == argument);
			if (popup == null)
				return "no object named " + argument;
			// Closing only deactivates the object; no game method is called.
			popup.SetActive (false);
			Engine.Step ();
			return null;
		case "swipe":
			if (argument != "up" && argument != "down")
				return "swipe needs up or down";
			var grid = Engine.Objects.First (o => o.name == "Grid").GetComponent<UICenterOnChild> ();
			// Floors are the grid's active direct children in scene order; with [A, B, C] centred
			// on B, up gives C and down gives A.
			var floors = Engine.Objects.Where (o => o.transform.parent == grid.transform && o.activeSelf).ToList ();
			// If the centred object is not among them, IndexOf gives -1, so up goes to the first
			// floor and down fails.
			var next = floors.IndexOf (grid.centeredObject) + (argument == "up" ? 1 : -1);
			if (next < 0 || next >= floors.Count)
				return "no floor " + argument;
			grid.CenterOn (floors [next].transform);
			Engine.Step ();
			return null;
		case "back":
			Input.Press (KeyCode.Escape);
			Engine.Step ();
			return null;
		case "pause":
			// Pause takes focus away before pausing and steps no frame; resume undoes them in
			// reverse order and then steps.
			Engine.SendMessage ("OnApplicationFocus", false);
			Engine.SendMessage ("OnApplicationPause", true);
			return null;
		case "resume":
			Engine.SendMessage ("OnApplicationPause", false);
			Engine.SendMessage ("OnApplicationFocus", true);
			Engine.Step ();
			return null;
		case "quit":
			Application.Quit ();
			return null;
		default:
			return "unknown command: " + command;
		}
	}

	/// <summary>What a player sees: each label's text and each object's state, by object.</summary>
	public static Dictionary<GameObject, (bool active, string text)> Snapshot ()
	{
		var seen = new Dictionary<GameObject, (bool, string)> ();
		foreach (var o in Engine.Objects)
			seen [o] = (o.activeSelf, o.GetComponents<UILabel> ().FirstOrDefault ()?.text);
		return seen;
	}

	public static IEnumerable<string> Changes (Dictionary<GameObject, (bool active, string text)> before, Dictionary<GameObject, (bool active, string text)> after)
	{
		// Objects created since the last snapshot are skipped and removed ones are not reported; a
		// text line comes before an on or off line.
		foreach (var (o, now) in after) {
			if (!before.TryGetValue (o, out var was))
				continue;
			if (now.text != was.text)
				yield return o.name + ": " + now.text;
			if (now.active != was.active)
				yield return (now.active ? "+" : "-") + o.name;
		}
	}
}
