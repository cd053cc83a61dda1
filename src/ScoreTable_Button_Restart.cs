/*
 * On a "Button" message, plays the click and spawns the loading prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Restart : MonoBehaviour
{
	public GameObject loading ;
	
	public void  Button (){
		GetComponent<AudioSource>().Play();
		Instantiate(loading);
	}
}
