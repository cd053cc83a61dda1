using UnityEngine;

/// <summary>
/// Holds the object upright with all world angles at zero every frame.
/// </summary>
public class LockAngles : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
		// Each axis is written back separately, so later reads see the earlier zeroed value.
		Vector3 anglesX 			= transform.eulerAngles;
		anglesX.x 					= 0;
		transform.eulerAngles 		= anglesX;
		Vector3 anglesY 			= transform.eulerAngles;
		anglesY.y 					= 0;
		transform.eulerAngles 		= anglesY;
		Vector3 anglesZ 			= transform.eulerAngles;
		anglesZ.z 					= 0;
		transform.eulerAngles 		= anglesZ;
		
	}
}
