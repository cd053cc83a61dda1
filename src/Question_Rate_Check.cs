/*
 * Each Start adds one to Controller.rate and stores it under the "Rate" PlayerPrefs key. After a
 * second, the rate question appears only when the count is 4 or 20.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Question_Rate_Check : MonoBehaviour
{
	public GameObject question_rate;
	
	public IEnumerator Start ()
	{
		Controller.rate ++;
		PlayerPrefs.SetInt ("Rate", Controller.rate);
		// WaitForSeconds runs on scaled time, so it stalls while Time.timeScale is 0.
		yield return new WaitForSeconds (1);
		
		if(Controller.rate == 4)
			Instantiate (question_rate);
		if(Controller.rate == 20)
			Instantiate (question_rate);
	}
}
