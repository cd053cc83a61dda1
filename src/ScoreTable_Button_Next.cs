/*
 * Start turns a level of 0 into 1. Button then raises Controller.level by one, asks the
 * "Controller" object to run SetInt, plays the click and spawns loading.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Next : MonoBehaviour
{
	public GameObject loading ;
	public GameObject controller ;

	public void  Start (){
		if(Controller.level == 0)
			Controller.level = 1 ;
	}
	
	
	public void  Button (){
		// SetInts sends through this reference, so an object named "Controller" must exist at
		// click time.
		controller = GameObject.Find ("Controller");
		Controller.level ++;
		SetInts();
		GetComponent<AudioSource>().Play();
		Instantiate(loading);
	}
		
	public void SetInts (){
		controller.SendMessage("SetInt",SendMessageOptions.DontRequireReceiver);
	}
}
