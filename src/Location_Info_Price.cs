/*
 * Shows one level's price in a box laid out for 1920x1080 and scaled to the screen. Each OnGUI
 * first fills text with Controller.totalAmount, then overwrites it with the matching price when
 * level is 1 to 12. Numbers use "F0", so no decimals appear.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Info_Price : MonoBehaviour
{
	public float native_width = 1920;
	public float native_height = 1080;
	public  float xPositionPortrait = 1F;
	public  float yPositionPortrait = 1F;
	public  float xSizePortrait = 1F;
	public  float ySizePortrait = 1F;
	public  float xPositionLandScape = 1F;
	public  float yPositionLandScape = 1F;
	public  float xSizeLandScape = 1F;
	public  float ySizeLandScape = 1F;
	public  GUISkin guiSkin ;
	public  GUIStyle style_1  ;
	public  int depth = 1 ;
	
	public  string text ;
	
	/// <summary>
	/// Chooses which Controller.levelNNPrice is displayed.
	/// </summary>
	public  int level = 1 ;
	
	public void  OnGUI (){
		
		// Left in place when level matches none of the branches below, e.g. 0 or 13 shows the
		// player's total.
		text = Controller.totalAmount.ToString("F0");
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// E.g. at 1280x720 both factors are about 0.667, so a box 300 units wide draws about 200
		// pixels wide.
		float GuiMatrix_Hwidth  = Screen.width / native_width;
		float GuiMatrix_Vheight  = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS( new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (GuiMatrix_Hwidth, GuiMatrix_Vheight, 1));
		
		if(level == 1)
			text = Controller.level01Price.ToString("F0");
		if(level == 2)
			text = Controller.level02Price.ToString("F0");
		if(level == 3)
			text = Controller.level03Price.ToString("F0");
		if(level == 4)
			text = Controller.level04Price.ToString("F0");
		
		
		if(level == 5)	
			text = Controller.level05Price.ToString("F0");
		if(level == 6)
			text = Controller.level06Price.ToString("F0");
		
		
		if(level == 7)
			text = Controller.level07Price.ToString("F0");
		if(level == 8)
			text = Controller.level08Price.ToString("F0");
		
		
		if(level == 9)
			text = Controller.level09Price.ToString("F0");
		if(level == 10)
			text = Controller.level10Price.ToString("F0");
		
		
		if(level == 11)
			text = Controller.level11Price.ToString("F0");
		
		if(level == 12)
			text = Controller.level12Price.ToString("F0");
		
		// Width exactly 800 or any landscape orientation selects the landscape rectangle.
		if((Screen.width == 800)|| (Screen.orientation == ScreenOrientation.Landscape)|| (Screen.orientation == ScreenOrientation.LandscapeLeft)|| (Screen.orientation == ScreenOrientation.LandscapeRight))
			GUI.Box (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape),text,  style_1);
		else
			GUI.Box (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait),text,  style_1);
	}
}
