/*
 * Shows Controller.level as a clickable button on a 1920x1080 canvas scaled to the screen,
 * choosing the landscape or portrait rectangle from orientation or an 800-pixel width. A click
 * sends a Button message to every component on this GameObject, so the click action lives in
 * whichever sibling script defines Button.
 */
using UnityEngine;

public class Level_Info : MonoBehaviour {
		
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
		public bool timesUp = false;
		
		public GameObject scoreTable;
		
		public void OnGUI(){
		
			GUI.depth = depth;
			
			GUI.skin = guiSkin;
			
			float h = Screen.width/native_width;
    		float v = Screen.height/native_height;    
			GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h,v,1));
	
	
			if(Screen.width== 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
			if (GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text ,style_1)){
				// DontRequireReceiver keeps a missing Button method from logging an error.
				SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
			}
			}else{
			if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text ,style_1)){
				SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			}
	
		public void Update(){
			// F0 formats with zero decimal places, so level 3 reads "3".
			text = (Controller.level).ToString("F0");
		}
	}
