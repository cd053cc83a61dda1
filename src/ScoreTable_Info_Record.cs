/*
 * Shows the best score as a non-interactive box, using the same scaled 1920 by 1080 layout and
 * orientation-based rectangle choice as the other score table fields. Each frame it raises the
 * shared Controller.record to Controller.total when the total is higher, so the box can show a new
 * record as soon as the total changes.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Record : MonoBehaviour
{
	public float native_width;
	public float native_height;
	public float xPositionPortrait;
	public float yPositionPortrait;
	public float xSizePortrait;
	public float ySizePortrait;
	public float xPositionLandScape;
	public float yPositionLandScape;
	public float xSizeLandScape;
	public float ySizeLandScape;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth;
	public string text;

	public ScoreTable_Info_Record()
	{
		native_width = 1920f;
		native_height = 1080f;
		xPositionPortrait = 1f;
		yPositionPortrait = 1f;
		xSizePortrait = 1f;
		ySizePortrait = 1f;
		xPositionLandScape = 1f;
		yPositionLandScape = 1f;
		xSizeLandScape = 1f;
		ySizeLandScape = 1f;
		depth = 1;
	}

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(h, v, 1f));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
		}
		else
		{
			GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
		}
	}

	public virtual void Update()
	{
		// The float total is truncated on store, so a total of 1234.9 sets the record to 1234.
		if (Controller.total > Controller.record)
		{
			Controller.record = (int)Controller.total;
		}
		// F0 prints the whole number with no decimal places.
		text = Controller.record.ToString("F0");
	}

	public virtual void Main()
	{
	}
}
