// Stand-in for the device side of Unity: the touch screen (Input, Physics.Raycast), Screen,
// SystemInfo, QualitySettings, Application, Debug and Random. Input answers what the host's typed
// command touched, for one frame; the raycast hits that object if it has a collider.
using System;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None = 0, Escape = 27 }

	public struct Touch
	{
		public TouchPhase phase;
	}

	public static class Input
	{
		static GameObject touched;
		static bool touching;
		static KeyCode key;

		/// <summary>Touches an object (null: the empty screen) for the next frame.</summary>
		public static void Tap (GameObject target)
		{
			touching = true;
			touched = target;
		}

		/// <summary>Presses a key for the next frame.</summary>
		public static void Press (KeyCode code) => key = code;

		internal static GameObject Touched => touching ? touched : null;

		internal static void Clear ()
		{
			touching = false;
			touched = null;
			key = KeyCode.None;
		}

		public static int touchCount => touching ? 1 : 0;
		public static Touch GetTouch (int index) => new Touch { phase = TouchPhase.Began };
		public static Vector3 mousePosition => new Vector3 (Screen.width / 2f, Screen.height / 2f, 0);
		public static bool GetMouseButtonDown (int button) => touching && button == 0;
		public static bool GetKeyDown (KeyCode code) => key == code && code != KeyCode.None;
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray (Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
	}

	public static class Physics
	{
		public static bool Raycast (Ray ray, out RaycastHit hit) => Raycast (ray.origin, ray.direction, out hit);

		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hit)
		{
			hit = default;
			var target = Input.Touched;
			if (target == null || !target.activeInHierarchy)
				return false;
			foreach (var c in target.components)
				if (c is Collider collider) {
					hit.collider = collider;
					hit.point = target.transform.position;
					return true;
				}
			return false;
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width = 720, height = 1280;
		public static int sleepTimeout = -2;
	}

	public static class SystemInfo
	{
		/// <summary>The memory of the machine the host runs on, in megabytes.</summary>
		public static int systemMemorySize => (int)(GC.GetGCMemoryInfo ().TotalAvailableMemoryBytes / (1024 * 1024));
	}

	/// <summary>There is no renderer here, so a quality level changes nothing.</summary>
	public static class QualitySettings
	{
		public static void SetQualityLevel (int index) { }
	}

	public static class Application
	{
		/// <summary>Set by Quit; the host ends its loop on it.</summary>
		public static bool quitRequested;
		public static void Quit () => quitRequested = true;
	}

	public static class Debug
	{
		/// <summary>Where log lines go; the host points it at the console.</summary>
		public static Action<string> sink = Console.Error.WriteLine;
		public static void Log (object message) => sink ("" + message);
		public static void LogWarning (object message) => sink ("Warning: " + message);
		public static void LogError (object message) => sink ("Error: " + message);
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random ();
		public static int Range (int min, int max) => max <= min ? min : source.Next (min, max);
		public static float Range (float min, float max) => min + (float)source.NextDouble () * (max - min);
	}
}
