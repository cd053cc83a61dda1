/*
 * Draws a back button and leaves through the loading prefab. Each frame, Update reads the flag for
 * the entry chosen in Controller.Player into buttonActive. OnGUI then draws the scaled button, and
 * a click or an Escape press runs the same leave steps. Leaving while the chosen entry's flag is 0
 * first resets Controller.Player to 1.
 */
using UnityEngine;
[System.Serializable]
public class Selection_Button_Back_GUI : MonoBehaviour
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
	public bool buttonActive;
	public GameObject loading;
	public Selection_Button_Back_GUI()
	{ 
		native_width = 1920;
		native_height = 1080;
		xPositionPortrait = 1f;
		yPositionPortrait = 1f;
		xSizePortrait = 1f;
		ySizePortrait = 1f;
		xPositionLandScape = 1f;
		yPositionLandScape = 1f;
		xSizeLandScape = 1f;
		ySizeLandScape = 1f;
		depth = 1;
		buttonActive = true;
	}

	public virtual void OnGUI ()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// The reference size is 1920x1080, so an 800x480 screen gives factors of 0.417 and 0.444
		// and the button stretches unevenly.
		var mAutoFitX = Screen.width / native_width;
		var mAutoFitY = Screen.height / native_height;
		
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), 
		                           Quaternion.identity, 
		                           new Vector3(mAutoFitX, mAutoFitY, 1));

		// The landscape rectangle ignores buttonActive and always draws; only the portrait one
		// hides when buttonActive is false.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),string.Empty,style_1)){
				Button();
			}
		}else if (buttonActive == true && GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),string.Empty,style_1)){
			Button();
		}
	}

	public virtual void Update ()
	{
		// Maps Controller.Player 1–10 to its Player01–Player10 flag: 1 sets buttonActive true and
		// 0 sets it false. Other flag values, or a Player outside 1–10, leave buttonActive as it
		// was.
		if (Controller.Player == 1)
		{
			if (Controller.Player01 == 1)
				buttonActive = true;

			if (Controller.Player01 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 2)
		{
			if (Controller.Player02 == 1)
				buttonActive = true;

			if (Controller.Player02 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 3)
		{
			if (Controller.Player03 == 1)
				buttonActive = true;
			
			if (Controller.Player03 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 4)
		{
			if (Controller.Player04 == 1)
				buttonActive = true;
			
			if (Controller.Player04 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 5)
		{
			if (Controller.Player05 == 1)
				buttonActive = true;
			
			if (Controller.Player05 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 6)
		{
			if (Controller.Player06 == 1)
				buttonActive = true;
			
			if (Controller.Player06 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 7)
		{
			if (Controller.Player07 == 1)
				buttonActive = true;
			
			if (Controller.Player07 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 8)
		{
			if (Controller.Player08 == 1)
				buttonActive = true;
			
			if (Controller.Player08 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 9)
		{
			if (Controller.Player09 == 1)
				buttonActive = true;
			
			if (Controller.Player09 == 0)
				buttonActive = false;
		}

		if (Controller.Player == 10)
		{
			if (Controller.Player10 == 1)
				buttonActive = true;
			
			if (Controller.Player10 == 0)
				buttonActive = false;
		}

		// These are the same steps as Button, repeated for the Escape key; GetKeyDown fires once
		// per press.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (!buttonActive)
				Controller.Player = 1;
			
			if (!Controller.showingQuestion)
				Instantiate(loading);
		}
	}

	public virtual void  Button (){
		// The reset to 1 happens even when showingQuestion then blocks the loading prefab.
		if (!buttonActive)
			Controller.Player = 1;

		if (!Controller.showingQuestion)
			Instantiate(loading);
	}
}
