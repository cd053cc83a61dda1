/*
 * Runs the level clock. Start copies Controller.time into the static time and starts the Time
 * loop; Update formats the value with two decimals, and OnGUI draws it as a button. Every 0.1
 * seconds the loop takes 0.1 off, but only while play runs, no crash has happened and criminals
 * remain. When time falls below 0.1 and the level is not complete, it stops play and sets the
 * times-up flags. It then shows the message and, 3 seconds later, the score table, unless the
 * player crashed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Timer : MonoBehaviour
{

	public float native_width = 1920f;

	public float native_height = 1080f;

	public float xPositionPortrait = 1f;

	public float yPositionPortrait = 1f;

	public float xSizePortrait = 1f;

	public float ySizePortrait = 1f;

	public float xPositionLandScape = 1f;

	public float yPositionLandScape = 1f;

	public float xSizeLandScape = 1f;

	public float ySizeLandScape = 1f;

	public GUISkin guiSkin;

	public GUIStyle style_1;

	public int depth = 1;

	public string text;

	[System.NonSerialized]
	public static float time = 150f;

	public bool timesUp;

	public GameObject scoreTable;

	public GameObject message_TimesUp;

	public float truetime = 150f;

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// A native width of 1920 on a 960-wide screen gives 0.5, which halves every rect.
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(h, v, 1));
		// A screen 800 pixels wide counts as landscape whatever its orientation.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1)) {
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		} else {
			if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1)) {
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	// Update is called once per frame
	public virtual void Update()
	{
		text = time.ToString("F2");
	}

	public virtual void Start()
	{
		time = Controller.time;
		StartCoroutine(Time());
	}

	public IEnumerator Time()
	{
		while (!timesUp) {
			if (time >= 0.1f) {
				if (Controller.canPlay == true && !Controller.crashed && Controller.criminals > 0) {
					time -= 0.1f;
				}
				yield return new WaitForSeconds(0.1f);
				continue;
			}
			yield return new WaitForSeconds(0.1f);
			// A completed level never sets timesUp, so the loop keeps waiting 0.1 seconds on each
			// pass.
			if (!Controller.complete) {
				timesUp = true;
				Controller.canPlay = false;
				Controller.timesUp = true;
				if (!Controller.crashed) {
					Object.Instantiate(message_TimesUp);
				}
				yield return new WaitForSeconds(3);
				if (!Controller.crashed) {
					Object.Instantiate(scoreTable);
				}
			}
		}
	}
}
