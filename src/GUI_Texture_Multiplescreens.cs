/*
 * Renders a label-less IMGUI button laid out in a 1920x1080 reference space stretched to the
 * actual screen; a click sends "Button" to the components of this GameObject. A landscape
 * orientation or an 800-pixel-wide screen picks the landscape rectangle, and any other screen gets
 * the portrait one.
 */
using UnityEngine;
[System.Serializable]
public class GUI_Texture_Multiplescreens : MonoBehaviour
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
	public GUI_Texture_Multiplescreens()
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
	}

	public virtual void OnGUI ()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// Float division: on a 2560x1440 screen both factors are 1.333, so a rect at x 960 lands
		// at pixel 1280.
		var mAutoFitX = Screen.width / native_width;
		var mAutoFitY = Screen.height / native_height;
		
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), 
		                           Quaternion.identity, 
		                           new Vector3(mAutoFitX, mAutoFitY, 1));
		
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),string.Empty,style_1)){
				// DontRequireReceiver stops the click from logging an error when no component has
				// a Button method.
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}else if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),string.Empty,style_1)){
			SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		}
	}
}
