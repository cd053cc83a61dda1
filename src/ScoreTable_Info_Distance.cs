/*
 * Shows Controller.distance on the score table as a number that counts up. Update moves textCount
 * toward the target and formats it. OnGUI draws the text in a box laid out for 1920x1080, choosing
 * the landscape or portrait rectangle.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Distance : MonoBehaviour
{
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
		// When more than 1000 short, jump to 800 below the target. For a distance of 5000,
		// textCount leaps from 0 to 4200 and then climbs 300 per second, arriving in about 2.7
		// seconds.
		if(textCount < Controller.distance - 1000)
			textCount = Controller.distance -800;
		// Rises only, never falls, and may pass the target by one frame's step, about 5 at 60 fps.
		if(textCount < Controller.distance)
			textCount += 300 * Time.deltaTime;
		text = textCount.ToString("F0");
	}
}
