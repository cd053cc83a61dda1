/*
 * Draws a label-less IMGUI button laid out in a 1920x1080 design space scaled to the real screen.
 * It picks the landscape or portrait rectangle, and on a click it sends "Button" to every
 * component on this GameObject, which reaches the Button methods of the button scripts. Setting
 * the button flag to false stops both drawing and clicks.
 */
using UnityEngine;
[System.Serializable]
public class GUI_Texture_Location_Button_Play : MonoBehaviour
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
	public bool button;

	/// <summary>
	/// The fields are public and serialized, so values stored on the component replace these
	/// defaults.
	/// </summary>
	public GUI_Texture_Location_Button_Play()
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
		button = true;
	}

	public virtual void OnGUI ()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// Screen.width is an int and native_width a float, so this divides in floating point: a
		// 1280x720 screen gives 0.667 on both axes.
		var mAutoFitX = Screen.width / native_width;
		var mAutoFitY = Screen.height / native_height;
		
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), 
		                           Quaternion.identity, 
		                           new Vector3(mAutoFitX, mAutoFitY, 1));
		
		if (button == true){
			// An 800-pixel-wide screen uses the landscape rectangle whatever the reported
			// orientation.
			if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
				if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),string.Empty,style_1)){
					SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}else if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),string.Empty,style_1)){
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public virtual void Update ()
	{
	}
}
