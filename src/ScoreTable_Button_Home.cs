using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Home : MonoBehaviour
{
	public GameObject Loading ;
	bool spawned;
	
	/// <summary>
	/// Handles a mouse release over the GUITexture. OnMouseDown also triggers on the same click, so
	/// whichever comes first spawns the loader, once.
	/// </summary>
	public void  Update (){
		if (!spawned && Input.GetMouseButtonUp (0) && this.GetComponent<GUITexture>().HitTest(Input.mousePosition) ){
			spawned = true;
			Controller.canPlay = false;
			Instantiate(Loading);
		}
	}
	
	public void  OnMouseDown (){
		if (spawned)
			return;
		spawned = true;
		Controller.canPlay = false;
		Instantiate(Loading);
	}
	
	
}
