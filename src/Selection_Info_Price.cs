/*
 * Shows the price of the currently selected entry as a clickable label in the scaled 1920 by 1080
 * layout, and forwards clicks as a Button message to scripts on the same object. The price text is
 * rebuilt on every OnGUI call from Controller.Player and the matching Controller price field. This
 * lets it follow the left and right buttons without any event passing between them.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Info_Price : MonoBehaviour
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

	public Selection_Info_Price()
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
		// For a selection outside 1 to 10 no branch matches, and text keeps whatever it held
		// before.
		if (Controller.Player == 1)
		{
			text = Controller.Player01Price.ToString("F0");
		}
		if (Controller.Player == 2)
		{
			text = Controller.Player02Price.ToString("F0");
		}
		if (Controller.Player == 3)
		{
			text = Controller.Player03Price.ToString("F0");
		}
		if (Controller.Player == 4)
		{
			text = Controller.Player04Price.ToString("F0");
		}
		if (Controller.Player == 5)
		{
			text = Controller.Player05Price.ToString("F0");
		}
		if (Controller.Player == 6)
		{
			text = Controller.Player06Price.ToString("F0");
		}
		if (Controller.Player == 7)
		{
			text = Controller.Player07Price.ToString("F0");
		}
		if (Controller.Player == 8)
		{
			text = Controller.Player08Price.ToString("F0");
		}
		if (Controller.Player == 9)
		{
			text = Controller.Player09Price.ToString("F0");
		}
		if (Controller.Player == 10)
		{
			text = Controller.Player10Price.ToString("F0");
		}
		// OnGUI can run several times per frame, once per GUI event, so the price lookup above
		// repeats with each call.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				// The click is forwarded without any check on the price, and the Button handler on
				// this object decides the response.
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
		{
			SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Main()
	{
	}
}
