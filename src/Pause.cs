/*
 * Escape pauses only while Controller.canPlay is true and the game is not already paused. It then
 * spawns the pause prefab, mutes audio and stops time.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause : MonoBehaviour
{
	public GameObject pause;
	
	public void  Update (){
		if(Input.GetKeyUp(KeyCode.Escape))
			if(Controller.canPlay == true)
			if(Controller.paused == false){
				Instantiate(pause);
				AudioListener.volume = 0;
				Controller.canPlay = false;
				Controller.paused = true;
				Time.timeScale = 0;
			}
		// Reapplied every frame, so Time.timeScale follows Controller.paused whoever sets it.
		if(Controller.paused == true)
			Time.timeScale = 0;
		else
			Time.timeScale = 1;
	}
}
