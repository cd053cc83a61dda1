using System;
using UnityEngine;

[Serializable]
public class Pause_Button_Play : MonoBehaviour
{
	
	/// <summary>
	/// Undoes everything Pause set, then removes the whole pause menu through its parent.
	/// </summary>
	public void  Button (){
		GetComponent<AudioSource>().Play ();
		AudioListener.volume = 1;
		Time.timeScale = 1;
		Controller.canPlay = true;
		Controller.paused = false;
		Destroy(transform.parent.gameObject);
	}
	
	public void  Update (){
		// Escape while the pause menu exists goes straight to the main menu, undoing the pause as
		// the home button does.
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			AudioListener.volume = 1;
			Controller.paused = false;
			Time.timeScale = 1;
			Application.LoadLevel("MainMenu");
		}
	}
}
