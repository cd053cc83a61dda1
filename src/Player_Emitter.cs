using UnityEngine;

/// <summary>
/// Spawns the chosen character as a child and removes roll every frame.
/// </summary>
public class Player_Emitter : MonoBehaviour {

	public GameObject[] player;
	
	// Use this for initialization
	public void Start () {
		// Controller.Player is 1-based, so player 1 uses element 0.
		GameObject obj	= Instantiate (player[Controller.Player - 1]);
        obj.transform.parent = transform;
	}
	
	// Update is called once per frame
	public void Update () {
		
		Vector3 angles 				= transform.eulerAngles;
		angles.z 					= 0;
		transform.eulerAngles 		= angles;
	}
}
