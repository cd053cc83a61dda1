using UnityEngine;

/// <summary>
/// Tilts this object so its up axis matches the surface normal below it.
/// </summary>
public class SlopeDetection : MonoBehaviour {

	public Collider someCollider;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
		RaycastHit 		hit = new RaycastHit();
		Ray 			ray	= new Ray(transform.position,Vector3.down);

		// Only someCollider is tested, up to 1000 units down; on a miss the rotation is left
		// unchanged.
		if (someCollider.Raycast(ray, out hit,1000.0f))
		transform.rotation 	= Quaternion.FromToRotation(transform.up, hit.normal) * transform.rotation;
	}
}
