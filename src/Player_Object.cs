/*
 * Renames this object Player_Object and makes it a child of the object named Player.
 */
using UnityEngine;

public class Player_Object : MonoBehaviour {
	
	public GameObject player;
	
	// Use this for initialization
	public void Start () {

		player							= GameObject.Find ("Player");
		gameObject.name 				= "Player_Object";
		transform.parent 				= player.transform;
		
	}
}
