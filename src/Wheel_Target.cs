using UnityEngine;

[System.Serializable]
public class Wheel_Target : MonoBehaviour
{

	//
	// Fields
	//
	public float position_01;

	public float position_02;

	public float position_03;

	//
	// Methods
	//
	public virtual void Update()
	{
		// Snaps only the x coordinate to the lane matching Character_Move.position (1, 2 or 3); y
		// and z are left as they are. Any other value leaves the object where it is.
		if (Character_Move.position == 1) {
			float num = position_01;
			Vector3 position = transform.position;
			// Transform.position is a struct copy, so x is edited on the copy and written back
			// whole.
			float num2 = position.x = num;
			Vector3 num3 = transform.position = position;
		}
		if (Character_Move.position == 2) {
			float num4 = position_02;
			Vector3 position2 = transform.position;
			float num5 = position2.x = num4;
			Vector3 num6 = transform.position = position2;
		}
		if (Character_Move.position == 3) {
			float num7 = position_03;
			Vector3 position3 = transform.position;
			float num8 = position3.x = num7;
			Vector3 num9 = transform.position = position3;
		}
	}
}
