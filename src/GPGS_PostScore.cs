/*
 * At start, finds the GPGS_Initialize object and asks it, through SendMessage, to show the
 * leaderboard.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_PostScore : MonoBehaviour
{
	
	public GameObject gpgs;
	
	
	void Start () {
		
		gpgs = GameObject.Find ("GPGS_Initialize");
		
		gpgs.SendMessage ("ShowLeaderBoard", SendMessageOptions.DontRequireReceiver);
	
	}
	
	void Main () {} 
}
