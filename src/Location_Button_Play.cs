/*
 * On a "Button" message, spawns the loading prefab unless a question dialog has
 * Controller.showingQuestion set.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_Play : MonoBehaviour
{
	public  GameObject loading;
	
	public void  Button (){
		if (!Controller.showingQuestion)
			Instantiate (loading);
	
	}
}
