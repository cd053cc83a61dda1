/*
 * Offers purchase of the currently chosen level. Update shows the button while that level's unlock
 * flag (levels 1 to 4) is 0 and hides it once it is 1; other levels keep the last state. OnGUI
 * draws it from a 1920x1080 layout and sends "Button" to this object on click. Button then spends
 * Controller.totalAmount on levels 2 to 4 and sets their flag, or spawns the rewarded video prefab
 * when funds fall short.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Location_BuyNow : MonoBehaviour
{
	public GameObject rewardedVideo;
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
	/// <summary>
	/// Written by Update; flag values other than 0 and 1 leave it as it was.
	/// </summary>
	public bool button = true;
	
	public void  OnGUI (){		
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float GuiMatrix_Hwidth = Screen.width / native_width;
		float GuiMatrix_Vheight = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (GuiMatrix_Hwidth, GuiMatrix_Vheight, 1));

		
		if (button == true)		
			if ((Screen.width == 800) || (Screen.orientation == ScreenOrientation.Landscape) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeRight)) {
				if (GUI.Button (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1))
						this.SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
			} else
				if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1))
						this.SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
	}
	
	public void  Update (){
		if(Controller.level == 1)	
			if(Controller.level01 == 1)
			button = false;
		if(Controller.level == 1)	
			if(Controller.level01 == 0)
			button = true;
		
		if(Controller.level == 2)	
			if(Controller.level02 == 1)
			button = false;
		if(Controller.level == 2)	
			if(Controller.level02 == 0)
			button = true;
		
		if(Controller.level == 3)	
			if(Controller.level03 == 1)
			button = false;
		
		if(Controller.level == 3)	
			if(Controller.level03 == 0)
			button = true;
		
		if(Controller.level == 4)	
			if(Controller.level04 == 1)
			button = false;
		if(Controller.level == 4)	
			if(Controller.level04 == 0)
			button = true;

	}
	
	public void  Button (){
		// Acts only when exactly one touch has just ended inside this object's GUITexture; no
		// touch or several touches do nothing.
		if (Input.touchCount == 1) {
			Touch touch = Input.touches [0];
			if (touch.phase == TouchPhase.Ended) {
				if (GetComponent<GUITexture> ().HitTest (touch.position)) {
					// Buying needs totalAmount strictly above the price: with 500 coins and a
					// price of 500, nothing is deducted and the rewarded video spawns. Level 1 and
					// levels above 4 have no branch here.
					if(Controller.level == 2)
						if(Controller.totalAmount > Controller.level02Price){
							Controller.totalAmount -= Controller.level02Price;
							Controller.level02 = 1;
						}else
						Instantiate(rewardedVideo);
					if(Controller.level == 3)
						if(Controller.totalAmount > Controller.level03Price){
							Controller.totalAmount -= Controller.level03Price;
							Controller.level03 = 1;
						}else
						Instantiate(rewardedVideo);
					if(Controller.level == 4)
						if(Controller.totalAmount > Controller.level04Price){
							Controller.totalAmount -= Controller.level04Price;
							Controller.level04 = 1;
						}else
						Instantiate(rewardedVideo);
				}
			}
		}
	}
}
