/*
 * Finds Controller, waits 0.2 s, has it run SetInt, then after seconds more seconds destroys this
 * GameObject, which ends the coroutine.
 */
using UnityEngine;
using System.Collections;

public class Loading_Start : MonoBehaviour {
	public GameObject controller;
	
	public int seconds = 1;
	
	public IEnumerator Start () {

		controller = GameObject.Find("Controller");
		yield return new WaitForSeconds (0.2f);
		controller.SendMessage ("SetInt", SendMessageOptions.DontRequireReceiver);
	
		yield return new WaitForSeconds (seconds);
		Destroy (gameObject);
	}
}
