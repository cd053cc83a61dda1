/*
 * Spawns the skate prefab at index Controller.Player - 1 as a child of this object.
 */
using UnityEngine;

public class Skate_Instantiate : MonoBehaviour {

	public GameObject[] skate;
	
	
	public void Start () {
		
		GameObject obj	= Instantiate (skate[Controller.Player - 1]);
        obj.transform.parent = transform;
		
	}
}
