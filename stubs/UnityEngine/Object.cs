// Stand-in for Unity's scripting API (written here from its callers, not Unity's code):
// objects, game objects, components, behaviours, messages and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// A destroyed object equals null and tests false, as in Unity.
		public static implicit operator bool (Object o) { return !ReferenceEquals (o, null) && !o.destroyed; }
		public static bool operator == (Object a, Object b)
		{
			bool aLive = a, bLive = b;
			if (!aLive || !bLive) return !aLive && !bLive;
			return ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object other) { return other is Object o ? this == o : other == null && !this; }
		public override int GetHashCode () { return base.GetHashCode (); }

		/// <summary>
		/// A component passed here fails the cast, and the generic form passes null, while Unity
		/// clones the component's whole object.
		/// </summary>
		public static Object Instantiate (Object original) { return Engine.Clone ((GameObject) original); }
		public static T Instantiate<T> (T original) where T : Object { return (T) (Object) Engine.Clone (original as GameObject); }

		public static void Destroy (Object obj)
		{
			if (obj) Engine.destroyQueue.Add (obj);
		}

		// Destroyed at the end of the frame in which t seconds of game time have passed.
		public static void Destroy (Object obj, float t)
		{
			if (obj) Engine.destroyLater.Add (new KeyValuePair<Object, double> (obj, Engine.clock + t));
		}

		/// <summary>
		/// Unity warns and ignores non-root objects, but this stub marks the root of their
		/// hierarchy as kept.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component) target).gameObject;
			go.transform.root.gameObject.kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool kept;
		internal List<Component> components = new List<Component> ();
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			Attach (transform);
			Engine.objects.Add (this);
		}

		public T AddComponent<T> () where T : Component { return (T) AddComponent (typeof (T)); }
		public Component AddComponent (Type type) { return Attach ((Component) Activator.CreateInstance (type)); }

		internal Component Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component { return (T) GetComponent (typeof (T)); }
		public Component GetComponent (Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType (c) && !c.destroyed) return c;
			return null;
		}

		public void SendMessage (string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			Engine.Send (this, methodName, null, options == SendMessageOptions.RequireReceiver);
		}

		// An active scene object of that name, else null; prefabs are not in the scene.
		public static GameObject Find (string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && !go.destroyed) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
		public void SendMessage (string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			gameObject.SendMessage (methodName, options);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine) { return Engine.StartCoroutine (this, routine); }
		public static void print (object message) { Engine.Log ("print " + message); }
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal int yieldFrame;
		internal bool done;
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
}
