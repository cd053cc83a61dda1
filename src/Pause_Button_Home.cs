/*
 * Resumes a paused game toward home: plays the click, restores volume and time, clears paused,
 * then spawns the home loading prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause_Button_Home : MonoBehaviour
{
	public GameObject loading_home;
	
	public void  Button (){
		GetComponent<AudioSource>().Play ();
		AudioListener.volume = 1;
		Controller.paused = false;
		Time.timeScale = 1;
		Instantiate(loading_home);
	}
}
