/*
 * On start, finds the scene object Ads_Initialize, asks it to load an ad, then spawns the assigned
 * cross-promotion prefab.
 */
using UnityEngine;

using System;

[System.Serializable]
public class Admob_Load : MonoBehaviour{
	
	public GameObject ads_Initialize;
	public GameObject crosspromotion_load;
	
	void Start () {
		
		ads_Initialize = GameObject.Find ("Ads_Initialize");
		
		ads_Initialize.SendMessage ("Load", SendMessageOptions.DontRequireReceiver);
		
		Instantiate (crosspromotion_load);
	}
	
	void Main () {} 
}
