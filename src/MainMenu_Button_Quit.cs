using UnityEngine;
using System.Collections;
[System.Serializable]
public class MainMenu_Button_Quit : MonoBehaviour
{
	public GameObject controller;
	public MainMenu_Button_Quit()
	{
	}

	public virtual void  Start (){
		controller = GameObject.Find("Controller");
	}

	/// <summary>
	/// Quitting is allowed only from a menu state: no dialog open, not playing, not paused, not
	/// crashed. State is saved first through "SetInt".
	/// </summary>
	public virtual IEnumerator Button ()
	{
		if (!Controller.showingQuestion && !Controller.canPlay && !Controller.paused && !Player_Handle.crashed)
		{
			controller.SendMessage("SetInt", SendMessageOptions.DontRequireReceiver);
			// The short wait gives the save message time to finish before the app quits.
			yield return new WaitForSeconds(.4f);
			Application.Quit();
		}
	}

	public virtual void Update ()
	{
		// Unlike Button, the Escape path quits immediately after the save message, with no wait.
		if (Input.GetKeyUp(KeyCode.Escape) && !Controller.showingQuestion && !Controller.canPlay && !Controller.paused && !Player_Handle.crashed)
		{
			controller.SendMessage("SetInt", SendMessageOptions.DontRequireReceiver);
			Application.Quit();
		}
	}

	/// <summary>
	/// Saves on pause as well, because a mobile app can be killed while in the background.
	/// </summary>
	public virtual void  OnApplicationPause (){
		controller.SendMessage("SetInt", SendMessageOptions.DontRequireReceiver);
	}
}
