/*
 * Destroys the current Player_SkateBoard, then takes its name as the replacement.
 */
using UnityEngine;

public class Player_Selection_SkateBoard : MonoBehaviour {


	// Use this for initialization
	public void Start () {
	
		Destroy (GameObject.Find ("Player_SkateBoard"));
		
		transform.name 					= "Player_SkateBoard";
	}
}
