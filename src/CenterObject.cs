/*
 * Once at start, moves the object's world x to centerPosition, default 1, leaving y and z
 * unchanged.
 */
using UnityEngine;

[System.Serializable]
public class CenterObject : MonoBehaviour {

	public float centerPosition;
	
	public CenterObject () {
		centerPosition = 1.0f;
	}
	
	void Start () {
	
		Vector3 pos = transform.position;
		pos.x = centerPosition;
		transform.position = pos;
	}
	void Main () {} 
}
