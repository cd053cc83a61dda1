/*
 * Displays Controller.objective as a read-only box on a 1920x1080 design canvas stretched to the
 * real screen. Update copies the value into text each frame, and OnGUI draws it with style_1 in
 * the landscape or portrait rectangle.
 */
using UnityEngine;

public class LevelShow_Info_Objective : MonoBehaviour {
		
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
		
			// Higher depth values draw behind lower ones, so this box can be layered against other
			// OnGUI scripts.
			GUI.depth = depth;
			
			GUI.skin = guiSkin;
			
			float h = Screen.width/native_width;
    		float v = Screen.height/native_height;    
			GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h,v,1));
	
	
			// A screen exactly 800 pixels wide takes the landscape rectangle whatever its
			// orientation.
			if(Screen.width==800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
			GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text ,style_1);
			}else{
			GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text ,style_1);
			}
			}
	
		public void Update(){
			text = (Controller.objective).ToString();
		}
	}
