/*
 * Four seconds after start, finds the GPGS_Initialize object and sends it Login; a receiver
 * without that method is ignored.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

[System.Serializable]
public class GPGS_Login : MonoBehaviour
{
	
	public GameObject gpgs;
	
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (4);
		
		gpgs = GameObject.Find ("GPGS_Initialize");
		
		gpgs.SendMessage ("Login", SendMessageOptions.DontRequireReceiver);
	}
	
	void Main () {} 
}
