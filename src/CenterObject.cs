using UnityEngine;

[System.Serializable]
public class CenterObject : MonoBehaviour {

	public float centerPosition;
	
	public CenterObject () {
		centerPosition = 1.0f;
	}
	
	/// <summary>
	/// Only x is set, from centerPosition (default 1.0); y and z keep their scene values.
	/// </summary>
	void Start () {
	
		float xPosition = centerPosition;   
		Vector3 pos = transform.position;
		pos.x = xPosition;
		transform.position = pos;
	}
	void Main () {} 
}
