/*
 * Displays Controller.time as a read-only box laid out on a 1920x1080 canvas scaled to the screen.
 * Update refreshes text each frame with a plain ToString, so no rounding or unit suffix is added.
 */
using UnityEngine;

public class LevelShow_Info_Time : MonoBehaviour {
		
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
		
		public float textCount = 0;
		
		public void OnGUI(){
		
			GUI.depth = depth;
			
			GUI.skin = guiSkin;
			
			// Width and height scale independently: on a 960x540 screen both factors are 0.5, so a
			// rect at (100,100) sized 400x80 is drawn at (50,50) sized 200x40.
			float h = Screen.width/native_width;
    		float v = Screen.height/native_height;    
			GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h,v,1));
	
	
			if(Screen.width==800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
			GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text ,style_1);
			}else{
			GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text ,style_1);
			}
			}
	
		public void Update(){
			text = (Controller.time).ToString();
		}
	}
