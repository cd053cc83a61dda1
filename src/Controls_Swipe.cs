/*
 * Reads the first touch and turns the vector from its start point to its end point into a
 * direction: jump, crouch, left or right. Jump and crouch are sent by SendMessage to the object
 * named Player, behind a shared 0.2 s canAct lockout. Left and right step the static lane index
 * Character_Move.position and raise the static turning flags that Player_Handle reads to tilt the
 * model.
 */
using UnityEngine;
using System.Collections;

public class Controls_Swipe : MonoBehaviour {

	public bool				 		canAct = true;
	public GameObject 		 	player;
	
	public Vector2 			 		firstPressPos;
	public Vector2 			 		secondPressPos;
	
	public Vector2 			 		currentSwipe;
	
	public static bool	 	turning_Right, turning_Left;

	// Use this for initialization
	public void Start () {
		
		player 				    = GameObject.Find ("Player");
		
	}
	
	// Update is called once per frame
	public void Update () {
		if (Input.touches.Length > 0)
	    {
	        Touch t = Input.GetTouch(0);
	 
	        if(t.phase == TouchPhase.Began)
	        {
	            //save began touch 2d point
				firstPressPos = new Vector2( t.position.x, t.position.y );
			}
	        // A swipe is classified only when the touch ends. A swipe of (30, 100) normalizes to
	        // about (0.29, 0.96) and counts as up, while a (70, 70) diagonal gives (0.71, 0.71)
	        // and matches no direction. A zero-length swipe stays zero and also matches none,
	        // because every test is strict.
	        if(t.phase == TouchPhase.Ended)
	        {
	            //save ended touch 2d point
				secondPressPos = new Vector2( t.position.x, t.position.y );

				//create vector from the two points
				currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);

				//normalize the 2d vector
				currentSwipe.Normalize();

				//swipe upwards
				if(currentSwipe.y > 0 && currentSwipe.x > -0.50f && currentSwipe.x < 0.50f)
				{
					StartCoroutine(Jump());
				}

				// Down, left and right are judged the same way: the main axis past zero and the
				// other within ±0.5.
				if(currentSwipe.y < 0 && currentSwipe.x > -0.50f && currentSwipe.x < 0.50f)
					StartCoroutine(Crouch());

				if(currentSwipe.x < 0 && currentSwipe.y > -0.50f && currentSwipe.y < 0.50f)
					StartCoroutine(Left());

				if(currentSwipe.x > 0 && currentSwipe.y > -0.50f && currentSwipe.y < 0.50f)
					StartCoroutine(Right());
	        }
	 	}

	}
	
	public IEnumerator Jump()
	{
		// Jump and Crouch share canAct, so either one blocks both for 0.2 s.
		if(Controller.canPlay == true && canAct == true)
		{
			canAct = false;
			player.SendMessage("Jump",SendMessageOptions.DontRequireReceiver);
			yield return new WaitForSeconds(0.2f);
			canAct = true;
		}
	}

	public IEnumerator Crouch()
	{
		if(Controller.canPlay == true && canAct == true)
		{
			canAct = false;
			player.SendMessage("Crouch",SendMessageOptions.DontRequireReceiver);
			yield return new WaitForSeconds(0.2f);
			canAct = true;
		}
	}
	
	public IEnumerator Right()
	{
		// The lane index moves only within 1 to 3. turning_Right stays true for 0.2 s, which
		// blocks further right steps during that time and holds the model's tilt.
		if(Controller.canPlay == true && turning_Right == false && Character_Move.position < 3)
		{
			turning_Right = true;			         
			Character_Move.position = Character_Move.position + 1;
			yield return new WaitForSeconds(0.2f);
			turning_Right = false;
		}
	}

	public IEnumerator Left()
	{
		if(Controller.canPlay == true && turning_Left == false && Character_Move.position > 1)
		{
			turning_Left = true;			          
			Character_Move.position = Character_Move.position - 1;
			yield return new WaitForSeconds(0.2f);
			turning_Left = false;
		}
	}
}
