using UnityEngine;

/// <summary>
/// Keeps the shadow unrotated in world space every frame, whatever its parent does.
/// </summary>
public class PlayerShadow : MonoBehaviour {


	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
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
