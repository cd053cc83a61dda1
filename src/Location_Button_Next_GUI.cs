/*
 * Draws a button with no label, laid out for a 1920x1080 screen and stretched to the real one. A
 * click sends "Button" to this GameObject, so a sibling component with a Button method (play,
 * select, buy and so on) handles it. Each OnGUI pass rescales the GUI matrix and then picks the
 * landscape or portrait rectangle.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_Next_GUI : MonoBehaviour
{
	/// <summary>
	/// Reference size for all rectangles below; each axis scales by Screen size divided by this,
	/// e.g. at 960x540 both factors are 0.5, so x=200 draws at pixel 100.
	/// </summary>
	public float native_width = 1920;
	public float native_height = 1080;
	public  float xPositionPortrait = 1f;
	public  float yPositionPortrait = 1f;
	public  float xSizePortrait = 1f;
	public  float ySizePortrait = 1f;
	public  float xPositionLandScape = 1f;
	public  float yPositionLandScape = 1f;
	public  float xSizeLandScape = 1f;
	public  float ySizeLandScape = 1f;
	public  GUISkin guiSkin  ;
	public  GUIStyle style_1  ;
	public  int depth = 1 ;
	public  bool buttonActive = true ;
	
	public void  OnGUI (){
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float GuiMatrix_Hwidth  = Screen.width / native_width;
		float GuiMatrix_Vheight  = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS( new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (GuiMatrix_Hwidth, GuiMatrix_Vheight, 1));
		
		// When false, nothing is drawn and no click is possible.
		if (buttonActive == true)		
			if((Screen.width == 800)|| (Screen.orientation == ScreenOrientation.Landscape)|| (Screen.orientation == ScreenOrientation.LandscapeLeft)|| (Screen.orientation == ScreenOrientation.LandscapeRight)){
				// DontRequireReceiver lets the click pass silently when no sibling has a Button
				// method.
				if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1))
					this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				
			}else{
				if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1))
					this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
	}
}
