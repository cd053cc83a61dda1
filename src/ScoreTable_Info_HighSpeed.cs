/*
 * Counts Controller.highSpeed up on the score table. Update advances and formats textCount, and
 * OnGUI boxes it in a 1920x1080 layout scaled to the screen.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_HighSpeed : MonoBehaviour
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
	
	public string text;
	public float textCount = 0;
	
	
	public void  OnGUI (){
		
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float GuiMatrix_Hwidth  = Screen.width / native_width;
		float GuiMatrix_Vheight  = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS( new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (GuiMatrix_Hwidth, GuiMatrix_Vheight, 1));
		
		if((Screen.width == 800)|| (Screen.orientation == ScreenOrientation.Landscape)|| (Screen.orientation == ScreenOrientation.LandscapeLeft)|| (Screen.orientation == ScreenOrientation.LandscapeRight))
			GUI.Box (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape),text,  style_1);
		else
			GUI.Box (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait),text, style_1);
	}
	
	public void  Update (){
		// Skips most of a long climb: for a top speed of 1500, textCount jumps from 0 to 700,
		// leaving 800 to rise at 300 per second.
		if(textCount < Controller.highSpeed - 1000)
			textCount = Controller.highSpeed -800;
		// Only increases; with Time.timeScale at 0, deltaTime is 0 and the count holds still.
		if(textCount < Controller.highSpeed)
			textCount += 300 * Time.deltaTime;
		text = textCount.ToString("F0");
	}
}
