/*
 * Prepares a run when the scene starts: it shows the banner, sets the level objective, resets the
 * shared Controller and Player_Handle state and speeds time up. Play stays blocked with canPlay
 * false until Button_Play sets it. The loaded flag turns true only after the start-up wait.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class GamePlayController : MonoBehaviour
{
	public GameObject controller;
	public GameObject player;
	public float time = 60f;

	public bool loaded = false;

	public GamePlayController()
	{
	}

	public virtual IEnumerator Start ()
	{
        GameObject.Find("Admob_Banner").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
		
		Updateobjectives();
		
		Controller.time = time;
		
		controller = GameObject.Find("Controller");
		
		player = GameObject.Find("Player");
		
		// A music value of 1 sends MusicOff. GameObject.Find returns null when no object is named
		// Controller, and this call would then throw.
		if (Controller.music == 1)
			controller.SendMessage("MusicOff", SendMessageOptions.DontRequireReceiver);
	    
		Controller.complete = false;
		
		Controller.crashed = false;
		
		Controller.paused = false;
		
		Controller.canPlay = false;
		
		Controller.magnet = false;
		
		Controller.timesUp = false;
		
		Controller.score = 0;
		
		Controller.distance = 0;
		
		Controller.highSpeed = 0;
		
		Controller.total = 0;
		
		Controller.times = 1;
		
		Player_Handle.fall = false;
		
		Player_Handle.crashed = false;
		
		Player_Handle.jumping = false;
		
		Player_Handle.crouching = false;

		// WaitForSeconds counts scaled time, so at timeScale 2 the 6-second wait below lasts about
		// 3 real seconds.
		Time.timeScale = 2;

		yield return new WaitForSeconds(6f);
		loaded = true;

        
	}
	
	//update objectives properties
	
	public virtual void  Updateobjectives (){
		// Levels outside 1–12 leave Controller.objective at its previous value; level 7, for
		// example, needs 13000.
		if (Controller.level == 1)
			Controller.objective = 1000;
		
		if (Controller.level == 2)
			Controller.objective = 2000;
		if (Controller.level == 3)
			Controller.objective = 4000;
		if (Controller.level == 4)
			Controller.objective = 6000;
		if (Controller.level == 5)
			Controller.objective = 8000;
		if (Controller.level == 6)
			Controller.objective = 10000;
		if (Controller.level == 7)
			Controller.objective = 13000;
		if (Controller.level == 8)
			Controller.objective = 16000;
		if (Controller.level == 9)
			Controller.objective = 20000;
		if (Controller.level == 10)
			Controller.objective = 24000;
		if (Controller.level == 11)
			Controller.objective = 30000;
		if (Controller.level == 12)
			Controller.objective = 40000;
	}
}
