/*
 * Shows Controller.criminals, formatted with no decimals, as a clickable button on a 1920x1080
 * canvas scaled to the screen. Update refreshes the text each frame; a click sends a Button
 * message to this GameObject's components, where the action is defined.
 */
using UnityEngine;

public class Loading_Info_Criminals : MonoBehaviour {

		public  float native_width = 1920;
		public  float native_height = 1080;
		
		public float xPositionPortrait=1;
		public float yPositionPortrait=1;
		public float xSizePortrait=1;
		public float ySizePortrait=1;
		
		public float xPositionLandScape=1;
		public float yPositionLandScape=1;
		public float xSizeLandScape=1;
		public float ySizeLandScape=1;
		
		
		
		public  GUISkin guiSkin;
	    public GUIStyle style_1;
		
		public int depth=1;
		public string text = "";
		
		public void OnGUI(){
		
			GUI.depth = depth;
			
			GUI.skin = guiSkin;
			
			float h = Screen.width/native_width;
    		float v = Screen.height/native_height;    
			GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h,v,1));
	
	
			// An 800-pixel-wide screen always gets the landscape rectangle, even in portrait
			// orientation.
			if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
			if (GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text ,style_1)){
				// Without DontRequireReceiver, a GameObject lacking a Button method would log an
				// error on each click.
				SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
			}
			}else{
			if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text ,style_1)){
				SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			}
	
		public void Update(){
			text = (Controller.criminals).ToString("F0");
		}
}
