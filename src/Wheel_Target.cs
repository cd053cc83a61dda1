/*
 * Each frame, snaps this object's x to one of three configured values to match
 * Character_Move.position 1, 2 or 3. Any other value leaves the object where it is, and y and z
 * are never changed.
 */
using UnityEngine;

[System.Serializable]
public class Wheel_Target : MonoBehaviour
{

	public float position_01;

	public float position_02;

	public float position_03;

	public virtual void Update()
	{
		if (Character_Move.position == 1) {
			Vector3 position = transform.position;
			position.x = position_01;
			transform.position = position;
		}
		if (Character_Move.position == 2) {
			Vector3 position2 = transform.position;
			position2.x = position_02;
			transform.position = position2;
		}
		if (Character_Move.position == 3) {
			Vector3 position3 = transform.position;
			position3.x = position_03;
			transform.position = position3;
		}
	}
}
