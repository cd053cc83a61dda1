/*
 * Destroys its own game object a set number of seconds after start, five by default, by waiting in
 * a coroutine Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DestroyAfterSeconds : MonoBehaviour {
	
	public float seconds;

	public DestroyAfterSeconds () {
		 seconds = 5; 
	}
	
	IEnumerator Start () 
	{
		yield return new WaitForSeconds (seconds);
		Destroy(gameObject);
	}
	
	void Main () {} 
}
