/*
 * Slides a text box in from the left in landscape and removes its parent after 3 seconds. Start
 * saves the configured landscape x as startX and moves the box to -500. Update then moves it right
 * by 1000 units per second until it reaches startX. OnGUI draws it scaled from a 1920x1080 layout.
 * The portrait position stays fixed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TimesUp : MonoBehaviour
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

	public float startX;

	public GUISkin guiSkin;

	public GUIStyle style_1;

	public int depth = 1;

	public string text;

	public float textCount;

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(h, v, 1));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
			GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
		} else {
			GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
		}
	}

	public IEnumerator Start()
	{
		startX = xPositionLandScape;
		xPositionLandScape = -500;
		yield return new WaitForSeconds(3);
		Object.Destroy(transform.parent.gameObject);
	}

	public virtual void Update()
	{
		// The box can overshoot startX by up to one frame's movement. Going from -500 to a startX
		// of 100 takes about 0.6 seconds.
		if (xPositionLandScape < startX) {
			xPositionLandScape += 1000 * Time.deltaTime;
		}
	}
}
