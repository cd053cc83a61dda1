/*
 * Moves this object under Player_Object_Holder and replaces the object named
 * Player_Object_Selection, destroying the old one before taking its name.
 */
using UnityEngine;

public class Player_Moto_Selection : MonoBehaviour {


	// Use this for initialization
	public void Start () {
		
		Transform holder 				= GameObject.Find ("Player_Object_Holder").transform;	
		
		transform.parent 				= holder;
		
		Destroy (GameObject.Find ("Player_Object_Selection"));
		
		transform.name							= "Player_Object_Selection";
	}
}
