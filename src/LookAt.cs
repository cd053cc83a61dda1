/*
 * Slides this object along x toward the x of the object named Target_Y at 4 units per second, with
 * a 0.01 dead zone on either side.
 */
using UnityEngine;

public class LookAt : MonoBehaviour {

	public Transform target;
	
	// Use this for initialization
	public void Start () {

		target 				= GameObject.Find("Target_Y").transform;
	}
	
	// Update is called once per frame
	public void Update () {

		if(transform.position.x < target.transform.position.x - 0.01f) 
		{
			Vector3 pos 		= transform.position;
			pos.x 				+= 4 * Time.deltaTime;
			transform.position 	= pos;
		}
		
		if(transform.position.x > target.transform.position.x + 0.01f) 
		{
			Vector3 pos 		= transform.position;
			pos.x 				-= 4 * Time.deltaTime;
			transform.position 	= pos;
		}
		
	}
}
