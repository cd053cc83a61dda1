// The host's side of the game: it opens the first scene, runs the frames, turns typed commands into
// the player's input and the physics contacts, and prints what the screen shows and what happened.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;

public static class Host
{
	public const float Step = 0.02f;
	static Dictionary<FieldInfo, object> statics;

	public const string Commands = "wait S | tap X Y | hold X Y S | swipe up|down|left|right | drag DX | key escape|left|right | enter NAME | leave NAME | send NAME MESSAGE | pause";

	// A new start of the program: the game's static values as at load, the saved values from the
	// file, Random seeded, and the first scene open.
	public static void Launch (string prefsFile, int seed)
	{
		if (statics == null) {
			statics = new Dictionary<FieldInfo, object> ();
			foreach (Type t in typeof (Controller).Assembly.GetTypes ()) {
				RuntimeHelpers.RunClassConstructor (t.TypeHandle);
				foreach (FieldInfo f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly) statics [f] = f.GetValue (null);
			}
		}
		foreach (KeyValuePair<FieldInfo, object> pair in statics) pair.Key.SetValue (null, pair.Value);
		Engine.Reset ();
		PlayerPrefs.Open (prefsFile);
		UnityEngine.Random.InitState (seed);
		Scenes.Register ();
		Engine.LoadScene (0);
		Frame ();
	}

	static void Frame ()
	{
		Engine.Frame (Step);
		Input.Release ();
	}

	static void Frames (float seconds)
	{
		for (int n = (int) Math.Round (seconds / Step); n > 0; n--) Frame ();
	}

	// GUI points (as printed, y from the top) to Unity's screen points (y from the bottom).
	static Vector2 Point (float x, float y) { return new Vector2 (x, UnityEngine.Screen.height - y); }

	static void Pointer (TouchPhase phase, Vector2 position, Vector2 delta)
	{
		Input.Pointer (phase, position, delta);
		Frame ();
	}

	// Runs one command; false when it is not understood.
	public static bool Do (string line)
	{
		string[] w = line.Trim ().Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return true;
		try {
			switch (w [0] + w.Length) {
			case "wait2": Frames (float.Parse (w [1])); return true;
			case "tap3":
			case "hold4":
				Vector2 p = Point (float.Parse (w [1]), float.Parse (w [2]));
				Pointer (TouchPhase.Began, p, new Vector2 ());
				for (int n = w.Length == 4 ? (int) Math.Round (float.Parse (w [3]) / Step) : 0; n > 0; n--) Pointer (TouchPhase.Stationary, p, new Vector2 ());
				Pointer (TouchPhase.Ended, p, new Vector2 ());
				return true;
			case "swipe2":
				Vector2 from = Point (960, 830), move = Direction (w [1]);
				Pointer (TouchPhase.Began, from, new Vector2 ());
				Pointer (TouchPhase.Ended, new Vector2 (from.x + move.x, from.y + move.y), move);
				return true;
			case "drag2":
				Vector2 at = Point (960, 830), step = new Vector2 (float.Parse (w [1]) / 10, 0);
				Pointer (TouchPhase.Began, at, new Vector2 ());
				for (int n = 0; n < 10; n++) {
					at = new Vector2 (at.x + step.x, at.y);
					Pointer (TouchPhase.Moved, at, step);
				}
				Pointer (TouchPhase.Ended, at, new Vector2 ());
				return true;
			case "key2":
				Input.Key (w [1], true);
				Frame ();
				Input.Key (w [1], false);
				Frame ();
				return true;
			case "enter2":
			case "leave2":
				GameObject trigger = GameObject.Find (w [1]), player = GameObject.Find ("Player");
				if (trigger == null || player == null) return Missing (trigger == null ? w [1] : "Player");
				Engine.Touch (trigger, player.GetComponent<Collider> (), w [0] == "enter");
				Frame ();
				return true;
			case "send3":
				GameObject target = GameObject.Find (w [1]);
				if (target == null) return Missing (w [1]);
				target.SendMessage (w [2]);
				Frame ();
				return true;
			case "pause1":
				foreach (GameObject go in Engine.Objects ()) go.SendMessage ("OnApplicationPause", SendMessageOptions.DontRequireReceiver);
				Frame ();
				return true;
			}
		} catch (FormatException) {
		}
		Engine.Log ("not understood: " + line.Trim () + " (commands: " + Commands + ")");
		return false;
	}

	static bool Missing (string name)
	{
		Engine.Log ("no object named " + name + " in the scene");
		return false;
	}

	static Vector2 Direction (string name)
	{
		switch (name) {
		case "up": return new Vector2 (0, 200);
		case "down": return new Vector2 (0, -200);
		case "left": return new Vector2 (-200, 0);
		case "right": return new Vector2 (200, 0);
		}
		throw new FormatException ();
	}

	// The scene, what its last frame drew, and what happened since the last call.
	public static string Screen ()
	{
		StringBuilder text = new StringBuilder ("[" + Engine.sceneName + "]\n");
		foreach (Drawn d in Engine.drawn)
			text.Append ("  " + d.kind + " " + d.owner + (d.text == "" ? "" : " \"" + d.text + "\"") + (d.kind == "text" ? "" : " " + d.rect) + "\n");
		string world = Where ("Player_Object") + Where ("Main Camera");
		if (world != "") text.Append ("  world" + world + "\n");
		foreach (string line in Engine.log) text.Append ("  * " + line + "\n");
		Engine.log.Clear ();
		return text.ToString ();
	}

	// " NAME x,y,z" of a scene object's world position, or "" while there is none.
	static string Where (string name)
	{
		GameObject go = GameObject.Find (name);
		if (go == null) return "";
		Vector3 p = go.transform.position;
		return " " + name + " " + p.x.ToString ("0.00") + "," + p.y.ToString ("0.00") + "," + p.z.ToString ("0.00");
	}
}
