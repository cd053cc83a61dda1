/*
 * After all Updates each frame, keeps the chosen axes of this object at fixed offsets from the
 * object named Player.
 */
using UnityEngine;

[System.Serializable]
public class FollowPlayer : MonoBehaviour {
	
	public GameObject Player;
	public float xDistance, yDistance, zDistance;
	public bool x, y, z;
	
	public FollowPlayer () {
	
		// Default offsets are 10 on each axis; an offset only applies to an axis whose x, y or z
		// flag is true.
		xDistance = 10;
		yDistance = 10;
		zDistance = 10; 
	}
	
	void Start () {
	
		Player = GameObject.Find ("Player");
	
	}
	
	/// <summary>
	/// LateUpdate runs after the player has moved this frame, so the follower uses its final
	/// position; axes whose flag is false keep their own value.
	/// </summary>
	void LateUpdate () {
	
		// Once the player has crashed (Player_Handle.crashed, set with Controller.crashed), the
		// follower stops where it is.
		if (Player_Handle.crashed == false)
		{
			if (x == true) { Vector3 pos = transform.position; pos.x = (Player.transform.position.x + xDistance); transform.position = pos; }
			if (y == true) { Vector3 pos = transform.position; pos.y = (Player.transform.position.y + yDistance); transform.position = pos; }
			if (z == true) { Vector3 pos = transform.position; pos.z = (Player.transform.position.z + zDistance); transform.position = pos; }
		}
	}
	void Main () {} 
}
