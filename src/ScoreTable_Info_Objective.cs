/*
 * Displays Controller.objective in a box laid out for 1920x1080. Update refreshes the text each
 * frame, and OnGUI scales the GUI matrix and picks the landscape or portrait rectangle.
 */
using System;
using UnityEngine;


[Serializable]
public class ScoreTable_Info_Objective : MonoBehaviour
{
	public float native_width = 1920;
	public float native_height = 1080;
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

	
	/// <summary>
	/// Runs once per GUI event, so text always holds the value from the latest Update.
	/// </summary>
	public void  OnGUI (){		
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float GuiMatrix_Hwidth  = Screen.width / native_width;
		float GuiMatrix_Vheight  = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS( new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (GuiMatrix_Hwidth, GuiMatrix_Vheight, 1));
		
		// Width exactly 800 or any landscape orientation takes the landscape rectangle.
		if((Screen.width == 800)|| (Screen.orientation == ScreenOrientation.Landscape)|| (Screen.orientation == ScreenOrientation.LandscapeLeft)|| (Screen.orientation == ScreenOrientation.LandscapeRight))
			GUI.Box (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape),text,  style_1);
		else
			GUI.Box (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait),text, style_1);
	}
	
	public void  Update (){
		// "F0" rounds to a whole number, e.g. 12.6 shows as 13.
		text = Controller.objective.ToString("F0");
	}
}
