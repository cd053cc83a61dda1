// The example program: starts the game and plays Unity's part, one typed command a line (see
// README.md). RUNNER_PREFS names the saved-values file; RUNNER_SEED seeds Random.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		string prefs = Environment.GetEnvironmentVariable ("RUNNER_PREFS");
		if (string.IsNullOrEmpty (prefs))
			prefs = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".runner-prefs");
		string seed = Environment.GetEnvironmentVariable ("RUNNER_SEED");
		Host.Launch (prefs, string.IsNullOrEmpty (seed) ? Environment.TickCount : int.Parse (seed));
		Console.Write (Host.Screen ());
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null) {
			if (line.Trim () == "" || line.TrimStart ().StartsWith ("#")) continue;
			Console.WriteLine ("> " + line.Trim ());
			Host.Do (line);
			Console.Write (Host.Screen ());
		}
	}
}
