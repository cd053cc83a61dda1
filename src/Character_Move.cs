/*
 * Moves the object forward at a shared static speed while Player_Handle.crashed is false, pinning
 * its x position and clearing rotation components each frame. Jump gives it an upward velocity
 * kick with a 0.8 s cooldown. Start picks speed from Controller.level, sets world gravity and
 * resets the static lane index, which Controls_Swipe later changes.
 */
using UnityEngine;
using System.Collections;

public class Character_Move : MonoBehaviour {

	public float jumpSpeed = 16;
	public bool canJump = true;

	public float position_01, position_02, position_03;

	float turning_Speed = 4;
	public GameObject cameraObj;
	
	public static bool canRotate;
	
	public static float speed = 4f;
	public static int position = 2;
	
	// Use this for initialization
	public void Start () {	
		position = 2;
		
		Vector3 gravity 	= Physics.gravity;
		// Gravity is a global physics setting, so -30 applies to every rigidbody in the scene, not
		// just this one.
		gravity.y 			= -30;
		Physics.gravity 	= gravity;
		
		// Speed rises by 0.2 per level from 4 at level 1, so level 5 gives 4.8. Levels 11 and 12
		// both give 6, and any other level keeps the previous static value.
		if (Controller.level == 1)
		speed 				= 4f;
		if (Controller.level == 2)
		speed 				= 4.2f;
		if (Controller.level == 3)
		speed 				= 4.4f;
		if (Controller.level == 4)
		speed 				= 4.6f;
		if (Controller.level == 5)
		speed 				= 4.8f;
		if (Controller.level == 6)
		speed 				= 5f;
		if (Controller.level == 7)
		speed 				= 5.2f;
		if (Controller.level == 8)
		speed 				= 5.4f;
		if (Controller.level == 9)
		speed 				= 5.6f;
		if (Controller.level == 10)
		speed 				= 5.8f;
		if (Controller.level == 11)
		speed 				= 6f;
		if (Controller.level == 12)
		speed 				= 6f;
		

	}
	
	// Update is called once per frame
	public void Update () {

		if(Player_Handle.crashed == false)
		{	
			transform.Translate (Vector3.forward * speed * Time.deltaTime);
		
			if(canRotate == false)
			{
				Quaternion rotationX 		= transform.localRotation;
				rotationX.x 				= 0;
				transform.localRotation 	= rotationX;
				Quaternion rotationY 		= transform.localRotation;
				rotationY.y 				= 0;
				transform.localRotation 	= rotationY;
				Quaternion rotationZ 		= transform.localRotation;
				rotationZ.z 				= 0;
				transform.localRotation 	= rotationZ;
			}
			
			// While Controller.complete is false, speed is set to 7 every frame. Once it is true,
			// speed drops by 10 per second while it is above 0.2, so the last step can leave it
			// below 0.2.
			if(Controller.complete == false)
			speed = 7f;
			
			if(Controller.complete == true)
			if(speed > 0.2f)
			speed -= 10 * Time.deltaTime;
			
			if(canJump == false)
			{
				Quaternion rotation 		= transform.rotation;
				rotation.x 					= 0;
				transform.rotation 			= rotation;
			}
			

			// position_02 is reassigned before use, so x always ends at 1.670618.
			position_02 = 1.670618f;
			Vector3 pos 		= transform.position;
			pos.x 				= position_02;
			transform.position 	= pos;
		}			
	}
	
	public IEnumerator Jump()
	{
		if(canJump == true)
		{
			canJump = false;
			GetComponent<Rigidbody>().velocity = GetComponent<Rigidbody>().velocity + jumpSpeed * Vector3.up;
			yield return new WaitForSeconds (0.8f);
			canJump = true;
		}
	}
	
}
