using System;
using UnityEngine;

[Serializable]
public class Question_Rate_Button_Yes : MonoBehaviour
{
	public GameObject controller;

	
	public void  Start (){
		// The found object is stored but never used.
		controller = GameObject.Find ("Controller");
	}
	
		
	/// <summary>
	/// Opens the game's store page through the market scheme.
	/// </summary>
	public void  Button (){
		Application.OpenURL("market://details?id=com.example.bikegame");
	}
}
