/*
 * IMGUI buy button for one level on a 1920x1080 canvas scaled to the screen. Update mirrors
 * Controller's unlock flag for levels 1 to 8 into buttonActive every frame, and OnGUI draws a
 * textless button only while that flag says locked. A click calls Button, which charges the
 * level's price from Controller.totalAmount when the balance is strictly greater, sets the flag to
 * 1 and plays buy, or else plays cant.
 */
using UnityEngine;

public class Location_Button_BuyNow1 : MonoBehaviour {
		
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
		
		/// <summary>
		/// True means the level is bought and the button is hidden; Update overwrites it each
		/// frame, so setting it elsewhere has no lasting effect while level is 1 to 8.
		/// </summary>
		public bool buttonActive = true;
		
		/// <summary>
		/// Update checks levels 1 to 8 and Button buys levels 2 to 8; a level 1 button can appear
		/// but its click changes nothing.
		/// </summary>
		public int level = 1;
		
		public AudioClip buy;
		public AudioClip cant;
		public GameObject question;
		
		public void OnGUI(){
		
			GUI.depth = depth;
			
			GUI.skin = guiSkin;
			
			float h = Screen.width/native_width;
    		float v = Screen.height/native_height;    
			GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h,v,1));
			
		// A purchase in OnGUI sets the flag at once, the next Update turns buttonActive true, and
		// from then on this block draws nothing.
		if(!buttonActive){
			if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
			// string.Empty gives the button no label, so its look comes from style_1 alone.
			if (GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),string.Empty ,style_1)){
				Button();
			}
			}else{
			if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),string.Empty ,style_1)){
				Button();
				}
			}
			}
		}
	
		/// <summary>
		/// A flag value other than 0 or 1 leaves buttonActive as it was, and for a level above 8 it
		/// stays at its true default, so no button is drawn.
		/// </summary>
		public void Update(){
		
		if (level==1){	
			if(Controller.level01==1){
				buttonActive = true;
			}
			if(Controller.level01==0){
				buttonActive = false;
			}
		}
		
		if (level==2){	
			if(Controller.level02==1){
				buttonActive = true;
			}
			if(Controller.level02==0){
				buttonActive = false;
			}
		}
		
		
		if (level==3){	
			if(Controller.level03==1){
				buttonActive = true;
			}
			if(Controller.level03==0){
				buttonActive = false;
			}
		}
		
		if (level==4){	
			if(Controller.level04==1){
				buttonActive = true;
			}
			if(Controller.level04==0){
				buttonActive = false;
			}
		}
		
		if (level==5){	
			if(Controller.level05==1){
				buttonActive = true;
			}
			if(Controller.level05==0){
				buttonActive = false;
			}
		}
		
		if (level==6){	
			if(Controller.level06==1){
				buttonActive = true;
			}
			if(Controller.level06==0){
				buttonActive = false;
			}
		}
		
		if (level==7){	
			if(Controller.level07==1){
				buttonActive = true;
			}
			if(Controller.level07==0){
				buttonActive = false;
			}
		}
		
		if (level==8){	
			if(Controller.level08==1){
				buttonActive = true;
			}
			if(Controller.level08==0){
				buttonActive = false;
			}
		}	
			
		}
		
		/// <summary>
		/// Unlike Location_Button_Buy, this runs immediately as a plain method and neither waits
		/// nor destroys the object; the button simply hides on the next frame.
		/// </summary>
		public void Button () {
		
		if(level == 2){
			// With totalAmount 300 and a price of 200, 100 remains; with exactly 200 the purchase
			// is refused and cant plays.
			if(Controller.totalAmount > Controller.level02Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level02Price;
				Controller.level02 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
		
	
	if(level == 3){
			if(Controller.totalAmount > Controller.level03Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level03Price;
				Controller.level03 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}

	
	if(level == 4){
			if(Controller.totalAmount > Controller.level04Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level04Price;
				Controller.level04 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 5){
			if(Controller.totalAmount > Controller.level05Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level05Price;
				Controller.level05 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 6){
			if(Controller.totalAmount > Controller.level06Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level06Price;
				Controller.level06 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 7){
			if(Controller.totalAmount > Controller.level07Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level07Price;
				Controller.level07 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 8){
			if(Controller.totalAmount > Controller.level08Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level08Price;
				Controller.level08 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}	
	}
}
