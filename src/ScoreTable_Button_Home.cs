using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Home : MonoBehaviour
{
	public GameObject Loading ;
	
	/// <summary>
	/// Handles a mouse release over the GUITexture. OnMouseDown also triggers, so one click can
	/// spawn the loader twice.
	/// </summary>
	public void  Update (){
		if (Input.GetMouseButtonUp (0) && this.GetComponent<GUITexture>().HitTest(Input.mousePosition) ){
			Controller.canPlay = false;
			Instantiate(Loading);
		}
	}
	
	public void  OnMouseDown (){
		Controller.canPlay = false;
		Instantiate(Loading);
	}
	
	
}
