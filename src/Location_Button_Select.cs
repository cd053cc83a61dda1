/*
 * Points Controller.level at this button's level, then plays the attached sound and spawns the
 * loading prefab. Levels 1 to 4 are set unconditionally; levels 5 to 12 change Controller.level
 * only when their ControllerlevelNN flag is 1, otherwise the previous level stays but loading
 * still starts.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_Select : MonoBehaviour
{
	public  int level = 1 ;
	public  GameObject loading;	

	public void  Button (){
		if (level == 1){
			Controller.level = 1;
			if(Controller.level01 == 1)
				Controller.level = 1;
		}
		if (level == 2){
			Controller.level = 2;
			if(Controller.level02 == 1)
				Controller.level = 2;
		}
		if (level == 3){
			Controller.level = 3;
			if(Controller.level03 == 1)
				Controller.level = 3;
		}
		if (level == 4){
			Controller.level = 4;
			if(Controller.level04 == 1)
				Controller.level = 4;
		}
		
		// From here the unlock flag must be exactly 1, e.g. level 7 with level07 at 0 leaves
		// Controller.level unchanged.
		if (level == 5)	if(Controller.level05 == 1) Controller.level = 5;
		if (level == 6) if(Controller.level06 == 1) Controller.level = 6;
		
		if (level == 7) if(Controller.level07 == 1) Controller.level = 7;
		if (level == 8) if(Controller.level08 == 1) Controller.level = 8;
		
		if (level == 9) if(Controller.level09 == 1) Controller.level = 9;
		if (level == 10) if(Controller.level10 == 1) Controller.level = 10;
		
		if (level == 11) if(Controller.level11 == 1) Controller.level = 11;
		if (level == 12) if(Controller.level12 == 1) Controller.level = 12;
		
		// Reached for every level value, including ones outside 1 to 12, which change nothing in
		// Controller.
		GetComponent<AudioSource>().Play();
		Instantiate (loading);
	
	}
}
