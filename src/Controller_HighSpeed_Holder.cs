/*
 * Slides the object right toward x 0.5 while Player_speed exceeds 40, and back left toward -0.4
 * otherwise.
 */
using UnityEngine;

[System.Serializable]
public class Controller_HighSpeed_Holder : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		
		// Moves at 4 units per second; the clamp below stops it at 0.5, while the left move halts
		// once at or below -0.4 and may overshoot by one frame's step.
		if (Controller.Player_speed > 40) 
			//EXPANDIDO
			//=========
			{	if (transform.position.x < 0.5f) { Vector3 pos = transform.position; pos.x = pos.x + 4 * Time.deltaTime; transform.position = pos; }
				// Clamp example: at x 0.48 and 60 fps a 0.067 step reaches about 0.547, then this
				// line sets it back to 0.5.
				if (transform.position.x > 0.5f) { Vector3 pos = transform.position; pos.x = 0.5f; transform.position = pos; }}
			//=========
		else 
			//RETRAIDO
			//========
			{if (transform.position.x > -0.4f) { Vector3 pos = transform.position; pos.x = pos.x - 4 * Time.deltaTime; transform.position = pos; }}		
			//========
		
	}
	void Main () {} 
}
