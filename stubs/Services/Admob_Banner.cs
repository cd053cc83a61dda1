// Stand-in for the ad plug-in's banner (not its code): it reports what it was asked and shows no ad.
// It keeps itself across scene loads, as the plug-in does.
using UnityEngine;

public class Admob_Banner : MonoBehaviour {

	void Start () { DontDestroyOnLoad (gameObject); }
	void Show () { Engine.Log ("ads: banner show asked (no ad shown)"); }
	void Hide () { Engine.Log ("ads: banner hide asked"); }
}
