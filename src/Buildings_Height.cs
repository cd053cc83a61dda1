/*
 * Moves each building to a random height between -0.739 and 2.371 at start, but only while play is
 * allowed.
 */
using UnityEngine;

[System.Serializable]
public class Buildings_Height : MonoBehaviour
{

	// Use this for initialization
	public virtual void Start()
	{
		if (Controller.canPlay == true) {
			float y = Random.Range(-0.739f, 2.371f);
			Vector3 position = transform.position;
			position.y = y;
			transform.position = position;
		}
	}
}
