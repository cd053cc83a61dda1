using UnityEngine;

/// <summary>
/// Keeps this object facing Target_X every frame.
/// </summary>
public class LookAt_Player_Object : MonoBehaviour {

	public Transform target;

	// Use this for initialization
	public void Start () {
		// Throws if no object named Target_X exists when the scene starts.
		target 				= GameObject.Find("Target_X").transform;
	}
	
	// Update is called once per frame
	public void Update () {
		transform.LookAt (target);
	}
}
