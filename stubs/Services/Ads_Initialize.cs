// Stand-in for the ad plug-in's loader (not its code): it reports what it was asked and shows no ad.
// It keeps itself across scene loads, as the plug-in does.
using UnityEngine;

public class Ads_Initialize : MonoBehaviour {

	void Start () { DontDestroyOnLoad (gameObject); }
	void Load () { Engine.Log ("ads: load asked (no ad service here)"); }
	void Show () { Engine.Log ("ads: show asked (no ad shown)"); }
}
