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
		// Escape while the pause menu exists goes straight to the main menu, leaving time scale
		// and volume as they are.
		if(Input.GetKeyUp(KeyCode.Escape))
			Application.LoadLevel("MainMenu");
	}
}
