/*
 * Offers a purchase for the entry chosen in Controller.Player. Each frame, Update copies that
 * entry's Player01–Player10 flag into buttonActive, and OnGUI draws the scaled button only while
 * the flag is 0. A click runs Button, which spends Controller.totalAmount against the matching
 * Player02Price–Player10Price, sets the flag to 1 and plays the buy clip. When funds fall short it
 * plays the cant clip instead. After a purchase, the next Update sees flag 1, so the button stops
 * drawing.
 */
using UnityEngine;
[System.Serializable]
public class Selection_Button_BuyNow : MonoBehaviour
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
	/// <summary>
	/// GetComponent&lt;AudioSource&gt;() must find an AudioSource on this object, or the play calls
	/// throw.
	/// </summary>
	public AudioClip buy;
	public AudioClip cant;
	public GameObject question;
	/// <summary>
	/// These are defaults only, and serialized values on the component win; width and height
	/// default to the 1920x1080 reference used for scaling.
	/// </summary>
	public Selection_Button_BuyNow()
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
		
		// This is float division: a 1080x1920 portrait screen gives 0.5625 and 1.778, which is why
		// portrait and landscape rects are kept apart.
		var mAutoFitX = Screen.width / native_width;
		var mAutoFitY = Screen.height / native_height;
		
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), 
		                           Quaternion.identity, 
		                           new Vector3(mAutoFitX, mAutoFitY, 1));
		
		// The button is drawn only while buttonActive is false, that is, while the chosen entry's
		// flag reads 0.
		if (!buttonActive)
		{
			// An 800-pixel-wide screen counts as landscape regardless of orientation.
			if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
				if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),string.Empty,style_1)){
					Button();
				}
			}else if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),string.Empty,style_1)){
				Button();
			}
		}
	}

	public virtual void Update ()
	{
		// Each block checks one Player value. Flags other than 0 or 1, and Player values outside
		// 1–10, leave buttonActive unchanged, so it keeps the value from the previous selection.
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
	}

	public virtual void  Button (){
		// Player 1 has no branch here, so a click with Player 1 does nothing, not even a sound. At
		// most one block runs, because Controller.Player is not changed inside them.
		if (Controller.Player == 2)
		{
			// This is a strict comparison, so totalAmount must exceed the price: with a price of
			// 500, a total of 500 plays cant, while 501 buys and leaves 1.
			if (Controller.totalAmount > Controller.Player02Price)
			{
				// Both values are static Controller fields, so a Selection_Button_Back_GUI reading
				// the same Player02 flag also sees 1 on its next Update.
				Controller.totalAmount = Controller.totalAmount-Controller.Player02Price;
				Controller.Player02 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}
		
		if (Controller.Player == 3)
		{
			if (Controller.totalAmount > Controller.Player03Price)
			{
				Controller.totalAmount = Controller.totalAmount-Controller.Player03Price;
				Controller.Player03 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}

		if (Controller.Player == 4)
		{
			if (Controller.totalAmount > Controller.Player04Price)
			{
				Controller.totalAmount = Controller.totalAmount-Controller.Player04Price;
				Controller.Player04 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}

		if (Controller.Player == 5)
		{
			if (Controller.totalAmount > Controller.Player05Price)
			{
				Controller.totalAmount = Controller.totalAmount-Controller.Player05Price;
				Controller.Player05 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}

		if (Controller.Player == 6)
		{
			if (Controller.totalAmount > Controller.Player06Price)
			{
				// For example, totalAmount 1200 and Player06Price 800 leave 400 and set Player06
				// to 1.
				Controller.totalAmount = Controller.totalAmount-Controller.Player06Price;
				Controller.Player06 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}

		if (Controller.Player == 7)
		{
			if (Controller.totalAmount > Controller.Player07Price)
			{
				Controller.totalAmount = Controller.totalAmount-Controller.Player07Price;
				Controller.Player07 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}

		if (Controller.Player == 8)
		{
			if (Controller.totalAmount > Controller.Player08Price)
			{
				Controller.totalAmount = Controller.totalAmount-Controller.Player08Price;
				Controller.Player08 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}

		if (Controller.Player == 9)
		{
			if (Controller.totalAmount > Controller.Player09Price)
			{
				Controller.totalAmount = Controller.totalAmount-Controller.Player09Price;
				Controller.Player09 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}

		if (Controller.Player == 10)
		{
			if (Controller.totalAmount > Controller.Player10Price)
			{
				Controller.totalAmount = Controller.totalAmount-Controller.Player10Price;
				Controller.Player10 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
			}else{
				// The cant clip is the only effect of a failed purchase; totalAmount and the flag
				// stay as they were.
				GetComponent<AudioSource>().PlayOneShot(cant);
			}
		}
	}
}
