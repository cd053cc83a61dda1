// Stand-in for the Unity player loop (written here, not Unity's code). Engine is the host's side:
// it lists the scenes, runs a frame, feeds trigger contacts, and records what was drawn and played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Drawn
	{
		public string kind, owner, text;
		public Rect rect;
	}

	public static class Engine
	{
		public static List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		public static List<string> log = new List<string> ();
		public static List<string> errors = new List<string> ();
		public static List<Drawn> drawn = new List<Drawn> ();
		public static bool quit;
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<Coroutine> coroutines = new List<Coroutine> ();
		internal static List<Object> destroyQueue = new List<Object> ();
		internal static List<KeyValuePair<Object, double>> destroyLater = new List<KeyValuePair<Object, double>> ();
		static List<Contact> contacts = new List<Contact> (), contactChanges = new List<Contact> ();
		internal static int loadedLevel, pendingLoad = -1, frameCount;
		internal static double clock;
		internal static MonoBehaviour drawing;
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();

		// Empties the world: no objects, no time passed, default engine settings.
		public static void Reset ()
		{
			objects.Clear (); coroutines.Clear (); destroyQueue.Clear (); destroyLater.Clear (); contacts.Clear ();
			contactChanges.Clear (); log.Clear (); errors.Clear (); drawn.Clear ();
			scenes.Clear ();
			quit = false; loadedLevel = 0; pendingLoad = -1; frameCount = 0; clock = 0;
			Time.timeScale = 1; Time.deltaTime = 0; AudioListener.volume = 1;
			Physics.gravity = new Vector3 (0, -9.81f, 0);
			Screen.width = 1920; Screen.height = 1080; Screen.orientation = ScreenOrientation.LandscapeLeft;
			GUI.matrix = Matrix4x4.identity;
			Input.Release ();
		}

		public static string sceneName { get { return scenes [loadedLevel].Key; } }

		public static void Log (string line) { log.Add (line); }

		internal static void Error (string line)
		{
			errors.Add (line);
			Console.Error.WriteLine (line);
		}

		public static void LoadScene (int index)
		{
			loadedLevel = index;
			Log ("load " + scenes [index].Key);
			scenes [index].Value ();
		}

		// A prefab is held outside the scene: it does not run and Find does not see it.
		public static GameObject Prefab (GameObject root)
		{
			objects.Remove (root);
			foreach (Transform child in root.transform.children) Prefab (child.gameObject);
			return root;
		}

		public static IEnumerable<GameObject> Objects () { return objects.ToArray (); }

		// The host's physics: the collider touches (or leaves) the trigger of the object.
		public static void Touch (GameObject trigger, Collider other, bool enter)
		{
			contactChanges.Add (new Contact { trigger = trigger, other = other, enter = enter });
		}

		class Contact
		{
			public GameObject trigger;
			public Collider other;
			public bool enter;
		}

		public static void Frame (float seconds)
		{
			frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			drawn.Clear ();
			RunStarts ();
			Contacts ();
			if (Input.pressed)
				foreach (GameObject go in objects.ToArray ()) {
					GUITexture texture = go.GetComponent<GUITexture> ();
					if (texture && texture.HitTest (Input.mousePosition)) Send (go, "OnMouseDown", null, false);
				}
			Each ("Update");
			foreach (Coroutine c in coroutines.ToArray ())
				if (!c.done && Alive (c.owner) && c.yieldFrame < frameCount && clock + 1e-4 >= c.resumeAt) Advance (c);
			coroutines.RemoveAll (c => c.done || !Alive (c.owner));
			Each ("LateUpdate");
			// OnGUI runs once a frame here, while Unity calls it at least twice a frame, for
			// layout and for repaint, plus once per input event.
			Each ("OnGUI");
			foreach (GameObject go in objects) {
				GUIText text = go.GetComponent<GUIText> ();
				if (text && text.enabled) drawn.Add (new Drawn { kind = "text", owner = go.name, text = text.text });
				GUITexture texture = go.GetComponent<GUITexture> ();
				if (texture && texture.enabled) drawn.Add (new Drawn { kind = "texture", owner = go.name, text = "", rect = texture.pixelInset });
			}
			EndOfFrame ();
		}

		static void RunStarts ()
		{
			for (bool any = true; any;) {
				any = false;
				foreach (GameObject go in objects.ToArray ())
					foreach (Component c in go.components.ToArray ()) {
						MonoBehaviour mb = c as MonoBehaviour;
						if (mb == null || mb.started || !mb.enabled || !Alive (mb)) continue;
						mb.started = true;
						any = true;
						Call (mb, "Start", null);
					}
			}
		}

		static void Contacts ()
		{
			foreach (Contact change in contactChanges) {
				contacts.RemoveAll (c => c.trigger == change.trigger && c.other == change.other);
				if (change.enter) contacts.Add (change);
				if (change.trigger && change.other) Send (change.trigger, change.enter ? "OnTriggerEnter" : "OnTriggerExit", change.other, false);
			}
			contactChanges.Clear ();
			contacts.RemoveAll (c => !c.trigger || !c.other);
			foreach (Contact contact in contacts.ToArray ())
				Send (contact.trigger, "OnTriggerStay", contact.other, false);
		}

		static void Each (string callback)
		{
			foreach (GameObject go in objects.ToArray ())
				foreach (Component c in go.components.ToArray ()) {
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb == null || !mb.started || !mb.enabled || !Alive (mb)) continue;
					GUI.matrix = Matrix4x4.identity;
					drawing = mb;
					Call (mb, callback, null);
				}
		}

		static void EndOfFrame ()
		{
			destroyQueue.AddRange (destroyLater.FindAll (d => clock + 1e-4 >= d.Value).ConvertAll (d => d.Key));
			destroyLater.RemoveAll (d => clock + 1e-4 >= d.Value);
			foreach (Object o in destroyQueue.ToArray ()) {
				// A Transform in the queue is skipped without a message, while Unity refuses to
				// destroy a Transform and logs an error.
				if (o is GameObject) Kill ((GameObject) o);
				else if (!(o is Transform)) {
					o.destroyed = true;
					((Component) o).gameObject.components.Remove ((Component) o);
				}
			}
			destroyQueue.Clear ();
			PlayerPrefs.Write ();
			if (pendingLoad < 0) return;
			int index = pendingLoad;
			pendingLoad = -1;
			foreach (GameObject go in objects.ToArray ())
				if (go.transform.parent == null && !go.kept) Kill (go);
			drawn.Clear ();
			LoadScene (index);
		}

		/// <summary>
		/// Kill only marks and unlinks objects. It sends no OnDestroy or OnDisable, which Unity
		/// calls on behaviours that are destroyed.
		/// </summary>
		static void Kill (GameObject go)
		{
			if (go.destroyed) return;
			foreach (Transform child in go.transform.children.ToArray ()) Kill (child.gameObject);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			objects.Remove (go);
			if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove (go.transform);
		}

		static bool Alive (Component c) { return !c.destroyed && !c.gameObject.destroyed; }

		// SendMessage: every behaviour of the object with a method of that name, public or not, is
		// called; one that returns IEnumerator is started as a coroutine.
		internal static void Send (GameObject go, string name, object value, bool requireReceiver)
		{
			bool received = false;
			foreach (Component c in go.components.ToArray ()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || !Alive (mb) || Method (mb.GetType (), name) == null) continue;
				received = true;
				Call (mb, name, value);
			}
			if (!received && requireReceiver) Error ("SendMessage " + name + " has no receiver on " + go.name);
		}

		static MethodInfo Method (Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo found;
			if (methods.TryGetValue (key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters ().Length <= 1) { found = m; break; }
			methods [key] = found;
			return found;
		}

		static void Call (MonoBehaviour mb, string name, object value)
		{
			MethodInfo m = Method (mb.GetType (), name);
			if (m == null) return;
			try {
				object result = m.Invoke (mb, m.GetParameters ().Length == 0 ? null : new object[] { value });
				if (result is IEnumerator) StartCoroutine (mb, (IEnumerator) result);
			} catch (TargetInvocationException e) {
				Error (mb.GetType ().Name + "." + name + " on " + mb.name + ": " + e.InnerException);
			}
		}

		// Runs the coroutine at once up to its first yield.
		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add (c);
			Advance (c);
			return c;
		}

		static void Advance (Coroutine c)
		{
			try {
				if (!c.routine.MoveNext ()) { c.done = true; return; }
			} catch (Exception e) {
				c.done = true;
				Error ("coroutine of " + c.owner.GetType ().Name + " on " + c.owner.name + ": " + e);
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.yieldFrame = frameCount;
			c.resumeAt = clock + (wait == null ? 0 : wait.seconds);
		}

		// Instantiate: the object with its components, field values and children, named name(Clone).
		internal static GameObject Clone (GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object> ();
			GameObject copy = CopyTree (original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields (pair.Key, pair.Value, map);
			Log ("spawn " + copy.name);
			return copy;
		}

		static GameObject CopyTree (GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject (original.name);
			go.tag = original.tag;
			go.transform.parentTransform = parent;
			if (parent != null) parent.children.Add (go.transform);
			go.transform.local = parent == null ? original.transform.position : original.transform.local;
			go.transform.localRot = parent == null ? original.transform.rotation : original.transform.localRot;
			go.transform.localScale = original.transform.localScale;
			map [original] = go;
			map [original.transform] = go.transform;
			foreach (Component c in original.components)
				if (!(c is Transform)) map [c] = go.Attach ((Component) Activator.CreateInstance (c.GetType ()));
			foreach (Transform child in original.transform.children) CopyTree (child.gameObject, go.transform, map);
			return go;
		}

		// Only what Unity serialises is copied: public fields that are not [NonSerialized].
		static void CopyFields (Object from, Object to, Dictionary<Object, Object> map)
		{
			// Private fields marked SerializeField are not copied, though Unity copies them. A
			// value that is not an Object, such as a list or a serializable class, is shared by
			// reference between original and clone, where Unity gives the clone its own copy.
			for (Type t = from.GetType (); t != typeof (Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					if (f.IsDefined (typeof (NonSerializedAttribute), false) || f.IsInitOnly) continue;
					object value = f.GetValue (from);
					Object reference = value as Object;
					Object mapped;
					Array array = value as Array;
					if (reference != null && map.TryGetValue (reference, out mapped)) value = mapped;
					else if (array != null && typeof (Object).IsAssignableFrom (array.GetType ().GetElementType ())) {
						array = (Array) array.Clone ();
						for (int i = 0; i < array.Length; i++) {
							reference = array.GetValue (i) as Object;
							if (reference != null && map.TryGetValue (reference, out mapped)) array.SetValue (mapped, i);
						}
						value = array;
					}
					f.SetValue (to, value);
				}
		}
	}

	public static class Time
	{
		/// <summary>
		/// Frame sets this to its seconds times timeScale, with no cap. Unity's deltaTime is
		/// read-only to scripts and is limited by Time.maximumDeltaTime.
		/// </summary>
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Random
	{
		static System.Random source = new System.Random ();

		public static void InitState (int seed) { source = new System.Random (seed); }
		public static int Range (int min, int max) { return max <= min ? min : source.Next (min, max); }
		/// <summary>
		/// NextDouble stays below 1, so the result never reaches max here, while Unity's float
		/// Range can return max.
		/// </summary>
		public static float Range (float min, float max) { return min + (float) source.NextDouble () * (max - min); }
	}

	// Saved values live in a text file (one "key<TAB>i|s<TAB>value" a line), written at the end of a
	// frame that changed them.
	public static class PlayerPrefs
	{
		static string path;
		static bool changed;
		static Dictionary<string, string> values = new Dictionary<string, string> ();

		public static void Open (string file)
		{
			path = file;
			changed = false;
			values.Clear ();
			if (System.IO.File.Exists (file))
				foreach (string line in System.IO.File.ReadAllLines (file)) {
					string[] parts = line.Split ('\t');
					if (parts.Length == 3) values [parts [0]] = parts [1] + parts [2];
				}
		}

		public static int GetInt (string key)
		{
			string v;
			return values.TryGetValue (key, out v) && v [0] == 'i' ? int.Parse (v.Substring (1)) : 0;
		}

		public static string GetString (string key) { return GetString (key, ""); }
		public static string GetString (string key, string defaultValue)
		{
			string v;
			return values.TryGetValue (key, out v) && v [0] == 's' ? v.Substring (1) : defaultValue;
		}

		public static void SetInt (string key, int value) { Set (key, "i", value.ToString ()); }
		public static void SetString (string key, string value) { Set (key, "s", value); }

		static void Set (string key, string kind, string value)
		{
			values [key] = kind + value;
			string line = key + "=" + value;
			List<string> log = Engine.log;
			if (log.Count > 0 && log [log.Count - 1].StartsWith ("save ")) log [log.Count - 1] += ", " + line;
			else Engine.Log ("save " + line);
			changed = true;
		}

		internal static void Write ()
		{
			if (!changed || path == null) return;
			changed = false;
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, string> pair in values)
				lines.Add (pair.Key + "\t" + pair.Value [0] + "\t" + pair.Value.Substring (1));
			System.IO.File.WriteAllLines (path, lines);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get { return Engine.loadedLevel; } }

		public static void LoadLevel (string name)
		{
			int index = Engine.scenes.FindIndex (s => s.Key == name);
			if (index < 0) Engine.Error ("LoadLevel: no scene " + name);
			else Engine.pendingLoad = index;
		}

		public static void LoadLevel (int index)
		{
			if (index < 0 || index >= Engine.scenes.Count) Engine.Error ("LoadLevel: no scene " + index);
			else Engine.pendingLoad = index;
		}

		/// <summary>
		/// Quit and OpenURL only record the call. Unity closes the player or opens the URL in the
		/// system browser.
		/// </summary>
		public static void Quit () { Engine.quit = true; Engine.Log ("quit"); }
		public static void OpenURL (string url) { Engine.Log ("open " + url); }
	}

	public enum ScreenOrientation { Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, Landscape = LandscapeLeft }

	public static class Screen
	{
		/// <summary>
		/// These are plain fields that Reset sets to fixed values and scripts can overwrite.
		/// Unity's width and height are read-only and report the real window size.
		/// </summary>
		public static int width = 1920, height = 1080;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static int sleepTimeout;
	}

	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position, deltaPosition;
	}

	// Set by the host for each frame. Positions are Unity's screen points: x from the left, y from
	// the bottom.
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		static string key;
		static bool keyDown, mouseUp, mouseHeld;
		internal static bool pressed;
		static Vector2 pressPosition;

		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch (int index) { return touches [index]; }
		public static bool GetKeyDown (KeyCode k) { return GetKeyDown (k.ToString ().ToLower ()); }
		/// <summary>
		/// This stays true in every frame until the host calls Key or Release again, while Unity's
		/// GetKeyDown holds only in the frame the key went down.
		/// </summary>
		public static bool GetKeyDown (string name) { return keyDown && key == name; }
		public static bool GetKeyUp (KeyCode k) { return !keyDown && key == k.ToString ().ToLower (); }
		/// <summary>
		/// Only the left button (0) is modelled, while Unity also reports buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButtonUp (int button) { return button == 0 && mouseUp; }

		// The host's side: a key going down or up this frame, the pointer, and nothing pressed.
		public static void Key (string name, bool down) { key = name; keyDown = down; }

		public static void Pointer (TouchPhase phase, Vector2 position, Vector2 delta)
		{
			touches = new Touch[] { new Touch { phase = phase, position = position, deltaPosition = delta } };
			mousePosition = position;
			pressed = phase == TouchPhase.Began;
			if (pressed) pressPosition = position;
			mouseUp = phase == TouchPhase.Ended;
			mouseHeld = !mouseUp;
		}

		public static void Release ()
		{
			touches = new Touch[0];
			pressed = mouseUp = mouseHeld = false;
			key = null;
		}

		// The pointer went down and came up (or is held) inside the rect, in GUI points (y from the top).
		internal static bool Clicked (Rect r, bool repeat)
		{
			Vector2 now = new Vector2 (mousePosition.x, Screen.height - mousePosition.y);
			Vector2 down = new Vector2 (pressPosition.x, Screen.height - pressPosition.y);
			return (repeat ? mouseHeld : mouseUp) && r.Contains (now) && r.Contains (down);
		}
	}
}
