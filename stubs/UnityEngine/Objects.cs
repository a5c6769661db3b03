// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform and the few built-in components the game names). Not the engine:
// a plain scene of objects that the frame loop in Engine.cs drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object => (T)Instantiate ((Object)original, position, rotation);

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject (source.name + "(Clone)");
			foreach (var c in source.components)
				if (!(c is Transform))
					copy.AddComponent (c.GetType ());
			copy.transform.position = position;
			copy.SetActive (source.activeSelf);
			return copy;
		}

		public static void Destroy (Object obj)
		{
			if (obj is GameObject go) {
				go.SetActive (false);
				Engine.objects.Remove (go);
			} else if (obj is Component c) {
				c.gameObject.components.Remove (c);
			}
		}

		public static T FindObjectOfType<T> () where T : Object => (T)FindObjectOfType (typeof (T));

		public static Object FindObjectOfType (Type type)
		{
			foreach (var go in Engine.objects)
				if (go.activeInHierarchy)
					foreach (var c in go.components)
						if (type.IsInstanceOfType (c))
							return c;
			return null;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public Transform transform => (Transform)components [0];
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive (bool value)
		{
			if (active == value)
				return;
			active = value;
			if (!value)
				Engine.StopCoroutinesOn (this);
		}

		/// <summary>The scene has no art: a component the code asks a blank object for is handed to it blank.</summary>
		public T GetComponent<T> () where T : Component => (T)GetComponent (typeof (T));

		public Component GetComponent (Type type)
		{
			foreach (var c in components)
				if (type.IsInstanceOfType (c))
					return c;
			return AddComponent (type);
		}

		public T[] GetComponents<T> () where T : Component
		{
			var found = new List<T> ();
			foreach (var c in components)
				if (c is T t)
					found.Add (t);
			return found.ToArray ();
		}

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof (T));

		public Component AddComponent (Type type)
		{
			var c = (Component)Activator.CreateInstance (type, true);
			c.gameObject = this;
			c.name = name;
			components.Add (c);
			return c;
		}

		internal IEnumerable<MonoBehaviour> Behaviours ()
		{
			foreach (var c in components.ToArray ())
				if (c is MonoBehaviour b)
					yield return b;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();
	}

	public class Transform : Component
	{
		public Vector3 position, localPosition, localEulerAngles;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Transform parent;
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		/// <summary>Enabling a started behaviour again sends it OnEnable, as Unity does.</summary>
		public bool enabled {
			get => isEnabled;
			set {
				bool wasEnabled = isEnabled;
				isEnabled = value;
				if (value && !wasEnabled && this is MonoBehaviour b && b.awoken && gameObject.activeInHierarchy)
					Engine.Call (b, "OnEnable");
			}
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}
	public class BoxCollider : Collider { }

	public class AudioClip : Object { }

	/// <summary>Sound is not played here.</summary>
	public class AudioSource : Behaviour
	{
		public void PlayOneShot (AudioClip clip) { }
	}

	public class Camera : Behaviour
	{
		public float aspect => (float)Screen.width / Screen.height;
		public Ray ScreenPointToRay (Vector3 position) => new Ray (position, new Vector3 (0, 0, 1));
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine (IEnumerator routine) => Engine.Start (this, routine, null);

		public Coroutine StartCoroutine (string methodName) => StartCoroutine (methodName, null);

		public Coroutine StartCoroutine (string methodName, object value)
		{
			var method = Engine.Find (GetType (), methodName);
			if (method == null) {
				Debug.LogError ("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			var args = method.GetParameters ().Length == 0 ? null : new [] { value };
			return Engine.Start (this, (IEnumerator)method.Invoke (this, args), methodName);
		}

		public void StopCoroutine (string methodName) => Engine.Stop (this, methodName, null);
		public void StopCoroutine (IEnumerator routine) => Engine.Stop (this, null, routine);
		public void StopCoroutine (Coroutine routine) => Engine.Stop (this, null, routine?.routine);

		public void Invoke (string methodName, float time) => Engine.Schedule (this, methodName, time, -1);
		public void InvokeRepeating (string methodName, float time, float repeatRate) => Engine.Schedule (this, methodName, time, repeatRate);
		public void CancelInvoke (string methodName) => Engine.invokes.RemoveAll (i => i.owner == this && i.method == methodName);
	}
}
