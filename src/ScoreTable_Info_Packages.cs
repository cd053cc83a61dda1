/*
 * Draws one clickable label in a virtual 1920 by 1080 GUI space stretched to the real screen, and
 * on click sends a Button message to the scripts on the same object. Position and size come from
 * one of two inspector-set rectangles, chosen by orientation. The click is its only output, and
 * whatever handles Button decides the action.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Packages : MonoBehaviour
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

	public ScoreTable_Info_Packages()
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
		// On a 960 by 540 screen both factors are 0.5, so a rectangle at x 200 draws at pixel 100;
		// when the aspect ratio differs from 16:9 the two factors differ and the layout stretches.
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(h, v, 1f));
		// The landscape rectangle is used when the width is exactly 800 or the orientation is any
		// landscape value; otherwise the portrait one is used.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				// DontRequireReceiver lets the click pass silently when no component on this
				// object has a Button method.
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
		{
			SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
