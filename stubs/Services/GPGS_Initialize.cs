// Stand-in for the sign-in and leaderboard plug-in (not its code): it reports what it was asked and
// signs nobody in. It keeps itself across scene loads, as the plug-in does.
using UnityEngine;

public class GPGS_Initialize : MonoBehaviour {

	void Start () { DontDestroyOnLoad (gameObject); }
	void Login () { Engine.Log ("play games: sign-in asked (nobody signed in)"); }
	void ShowLeaderBoard () { Engine.Log ("play games: leaderboard asked (not signed in)"); }
}
