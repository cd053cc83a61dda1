/*
 * Runs the player's actions around shared static flags. Update tilts the Player_Object model 12
 * degrees on Y while a turn flag from the button or swipe controls is set. The coroutines play
 * sounds and animations and update Controller's static score and play state. Jump and Crouch hold
 * jumping or crouching true for their duration, so other actions are refused. Crash and Fall clear
 * Controller.canPlay, which blocks every action, and show a score table after one second.
 */
using UnityEngine;
using System.Collections;

public class Player_Handle : MonoBehaviour {

	public bool mouse;
	public GameObject[] player;
	public GameObject player_Object;
	public GameObject scoretable_next, scoretable_restart, shadow, score_medium, score_big;
	
	public AudioClip audio_finish, audio_jump, audio_land, audio_crash, audio_fall, audio_score, audio_powerup;
	
	public GameObject effect_crash;
	
	public static bool fall, crashed, jumping, crouching;
	
	// Use this for initialization
	public IEnumerator Start () {
		
		StartCoroutine(SpeedUp());
		// The objects are looked up only after this 0.2 s wait; until then, player_Object and
		// shadow hold whatever was assigned in the inspector.
		yield return new WaitForSeconds(0.2f);
		
		player_Object 			= GameObject.Find("Player_Object");
		shadow					= GameObject.Find ("Player_Shadow");
		fall					= false;
		crashed					= false;
		jumping					= false;
	
	}
	
	// Update is called once per frame
	public void Update () {
	
		if(Controller.canPlay == true)
		{
			if(Controller.controls == "Buttons")
			{
				if(Button_Right.turning_Right == false 
				&& Button_Left.turning_Left == false)
				{
					SetObjectAngleY(0);				
				}
				
				// The checks run in order, so if both turn flags are set, the left tilt of -12 is
				// applied last and wins.
				if(Button_Right.turning_Right == true)
				{
					SetObjectAngleY(12);				
				}
				
				if(Button_Left.turning_Left == true)
				{
					SetObjectAngleY(-12);						
				}
			}
			else
			{
				if(Controls_Swipe.turning_Right == false 
				&& Controls_Swipe.turning_Left == false)
				{
					SetObjectAngleY(0);				
				}
				
				if(Controls_Swipe.turning_Right == true)
				{
					SetObjectAngleY(12);				
				}
				
				if(Controls_Swipe.turning_Left == true)
				{
					SetObjectAngleY(-12);						
				}
			}
		}

	}
	
	void SetObjectAngleY(float angle)
	{
		Vector3 angles 							= player_Object.transform.eulerAngles;
		angles.y 								= angle;
		player_Object.transform.eulerAngles 	= angles;
	}
	
 	public IEnumerator SpeedUp()
 	{
 	    while (true) 
 		    yield return new WaitForSeconds (1);
 	}
		
 	public IEnumerator Finish()
 	{	
		Controller.canPlay			= false;

 		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().PlayOneShot(audio_finish);
		yield return new WaitForSeconds(1);
		
		// Reaching the objective spawns the next-level table, and at level 8 the level wraps back
		// to 1.
		if(Controller.score >= Controller.objective)
		{
			Instantiate (scoretable_next);
			
			if(Controller.level == 8)
			Controller.level		= 1;
		}
		else
		{
			Instantiate (scoretable_restart);
		}
	

 	}
 	
 	public IEnumerator Score()
	{
		GetComponent<AudioSource>().PlayOneShot(audio_score);

		Instantiate (score_medium);
		
		yield return new WaitForSeconds(0.5f);
		
		// The reward is added after the 0.5 s wait, so with Controller.times at 3 this adds 30.
		Controller.score 		+= 10 * Controller.times;
		
	}
	
	public void Times()
	{	
		GetComponent<AudioSource>().PlayOneShot(audio_powerup);

		// Each call raises the multiplier by one with no upper limit, so every later Score gains
		// 10 more.
		Controller.times++;
	}
	
	public void Magnet()
	{
		GetComponent<AudioSource>().PlayOneShot(audio_powerup);	
	}

 	public IEnumerator Jump()
 	{
 		if(Controller.canPlay == true && jumping == false && crouching == false && crashed == false && fall == false)
 		{
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().PlayOneShot(audio_jump);

			// Integer Random.Range excludes its upper bound, so trick is 1 to 5, one value per
			// jump animation.
			int	trick			= Random.Range(1, 6);
			
			if(trick == 1)
			player_Object.GetComponent<Animation>().Play("Player_Jump_01");
			
			if(trick == 2)
			player_Object.GetComponent<Animation>().Play("Player_Jump_02");

			if(trick == 3)
			player_Object.GetComponent<Animation>().Play("Player_Jump_03");	
			
			if(trick == 4)
			player_Object.GetComponent<Animation>().Play("Player_Jump_04");
			
			if(trick == 5)
			player_Object.GetComponent<Animation>().Play("Player_Jump_05");	
			
					
 			jumping				= true;
 			yield return new WaitForSeconds (0.8f);
 			
 			// If play stopped during the jump, jumping is left true, so later Jump and Crouch
 			// calls keep being refused.
 			if(Controller.canPlay == true)
 			{
				GetComponent<AudioSource>().PlayOneShot(audio_land);
				GetComponent<AudioSource>().Play();
 				player_Object.GetComponent<Animation>().Stop();
 				player_Object.GetComponent<Animation>().Play("Player_Run");
				jumping				= false;
			}
 		}
 	}
 	
 	public IEnumerator Crouch()
 	{
 		if(Controller.canPlay == true && jumping == false && crouching == false && crashed == false && fall == false)
 		{	
			GetComponent<AudioSource>().PlayOneShot(audio_jump);

 			player_Object.GetComponent<Animation>().Play("Player_Crouch");
 			crouching			= true;
 			yield return new WaitForSeconds (0.6f);
 			
 			if(Controller.canPlay == true)
 			{
 				player_Object.GetComponent<Animation>().Stop();
 				player_Object.GetComponent<Animation>().Play("Player_Run");
				crouching			= false;
			}
 		}
 	}

	public IEnumerator Crash()
	{
		// Crash and Fall both test canPlay and then clear it, so only the first of them to run
		// takes effect.
		if (Controller.canPlay == true)
		{
			GameObject effectObject = Instantiate(effect_crash);
			effectObject.transform.position = transform.position;

			Controller.canPlay  = false;
			crashed				= true;
			Controller.crashed	= true;
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().PlayOneShot(audio_crash);
 			player_Object.GetComponent<Animation>().Play("Player_Crash");
			Destroy(shadow);

			yield return new WaitForSeconds(1);
			
			// A crash can still lead to the next-level table once Controller.total has reached the
			// objective.
			if(Controller.total >= Controller.objective)
			{
				Instantiate (scoretable_next);
			}
			else
			{
				Instantiate (scoretable_restart);
			}
		}
	}
	
	public IEnumerator Fall()
	{
		if (Controller.canPlay == true)
		{
			Controller.canPlay			= false;
			crashed						= true;
			Controller.crashed			= true;
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().PlayOneShot(audio_fall);
 			player_Object.GetComponent<Animation>().Play("Player_Crash");
			Destroy(shadow);
			
			yield return new WaitForSeconds(1);
			// A fall always leads to the restart table.
			Instantiate (scoretable_restart);
		}
	}
}
