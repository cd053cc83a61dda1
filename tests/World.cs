// Drives the game as the example program does: a launch on given saved values, then commands.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class World
{
	public static string prefs;

	// Launches on the saved values given as "key=value" (a value starting with s is a string).
	public static void Launch (params string[] saved)
	{
		prefs = Path.GetTempFileName ();
		File.WriteAllLines (prefs, saved.Select (kv => kv.Split ('=')).Select (kv =>
			kv [0] + "\t" + (kv [1].StartsWith ("s") ? "s\t" + kv [1].Substring (1) : "i\t" + kv [1])));
		Relaunch ();
	}

	public static void Relaunch ()
	{
		Host.Launch (prefs, 1);
	}

	public static void Do (params string[] commands)
	{
		foreach (string command in commands) {
			Assert.True (Host.Do (command), command);
			Assert.Empty (Engine.errors);
		}
	}

	// What happened since the last call.
	public static string Log ()
	{
		string text = string.Join ("\n", Engine.log);
		Engine.log.Clear ();
		return text;
	}

	public static string Scene { get { return Engine.sceneName; } }

	public static Drawn Shown (string owner) { return Engine.drawn.FirstOrDefault (d => d.owner == owner); }

	public static string Text (string owner) { return Shown (owner).text; }

	// A tap in the middle of what the last frame drew for that object.
	public static void Tap (string owner)
	{
		Rect r = Shown (owner).rect;
		Do ("tap " + (r.x + r.width / 2) + " " + (r.y + r.height / 2));
	}

	public static int Count (string name) { return Engine.Objects ().Count (go => go.name == name); }

	public static T Get<T> (string name) where T : Component { return GameObject.Find (name).GetComponent<T> (); }

	// The level scene's menu, reached from launch.
	public static void Home (params string[] saved)
	{
		Launch (saved);
		Do ("wait 6.1", "wait 1.1");
	}

	// A run just started with the Play button.
	public static void Run (params string[] saved)
	{
		Home (saved);
		Tap ("Button_Play");
		Do ("wait 0.3");
	}

	// The character shop, opened from the level's menu.
	public static void Shop ()
	{
		Tap ("MainMenu_Button_Shop");
		Do ("wait 0.1");
	}

	public static void Location (params string[] saved)
	{
		Home (saved);
		Shop ();
		Tap ("Selection_Button_Play");
		Do ("wait 0.1");
		Assert.Equal ("Location", Scene);
	}
}
