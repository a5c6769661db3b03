using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static scene: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Loads the game through the host's scene loader on a fresh save and plays it through the host's commands.</summary>
public abstract class Play
{
	protected GameManager game;

	protected Play ()
	{
		PlayerPrefs.UsePath (null);
		game = SceneLoader.Load ();
	}

	/// <summary>Quits and starts the game again on the same save, as a second launch does.</summary>
	protected void Relaunch ()
	{
		game = SceneLoader.Load ();
		Assert.Empty (Engine.Exceptions);
	}

	protected void Do (string command, string argument = null)
	{
		Assert.Null (Program.Run (game, command, argument));
		Assert.Empty (Engine.Exceptions);
	}

	protected void Wait (double seconds) => Do ("wait", seconds.ToString (System.Globalization.CultureInfo.InvariantCulture));
	protected void Tap (string name = null) => Do ("tap", name);
	protected void Click (string method) => Do ("click", method);

	protected static GameObject Find (string name) => Engine.Objects.First (o => o.name == name);
	protected static string Label (string name) => Find (name).GetComponent<UILabel> ().text;
	protected static bool Shown (string name) => Find (name).activeSelf;

	/// <summary>Arms a timer behaviour as its callers do: the seconds to run, then activatetimer.</summary>
	protected static void Arm (string timer, int seconds)
	{
		var type = typeof (GameManager).Assembly.GetType (timer);
		var instance = type.GetField ("instance").GetValue (null);
		type.GetField ("counterValue").SetValue (instance, seconds);
		type.GetField ("activatetimer").SetValue (instance, true);
	}

	/// <summary>Moves a saved "sysString..." stamp back, as if the game had been away that long.</summary>
	protected static void AwayFor (string stampKey, int seconds)
	{
		var then = DateTime.FromBinary (Convert.ToInt64 (PlayerPrefs.GetString (stampKey))).AddSeconds (-seconds);
		PlayerPrefs.SetString (stampKey, then.ToBinary ().ToString ());
	}
}
