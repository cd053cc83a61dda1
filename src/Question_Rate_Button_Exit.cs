using System;
using UnityEngine;

[Serializable]
public class Question_Rate_Button_Exit : MonoBehaviour
{	
	/// <summary>
	/// Raising the flag on spawn blocks the level Play button until the dialog closes.
	/// </summary>
	public void Start ()
	{
		Controller.showingQuestion = true;
	}
		
	public void  Button (){
		GetComponent<AudioSource>().Play ();
		Controller.showingQuestion = false;
		// The dialog, with this button's sound, goes once the click has played.
		Destroy(transform.parent.gameObject, GetComponent<AudioSource>().clip.length);
	}
	
	/// <summary>
	/// Escape closes the dialog the same way as the button but without the sound.
	/// </summary>
	public void  Update (){
		if(Input.GetKeyUp(KeyCode.Escape)){
			Controller.showingQuestion = false;
			Destroy(transform.parent.gameObject);
		}
			
	}
}
