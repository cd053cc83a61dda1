/*
 * Alternates ad display with a cross-promotion by using a static counter that all instances share
 * and that outlives scene loads.
 */
using UnityEngine;

using System;

[System.Serializable]
public class Admob_Show : MonoBehaviour
{

	public GameObject ads_Initialize;
	public GameObject crosspromotion;
	
	public static int ad=1;
	
	void Start ()
	{
		ad=ad+1;
		
		// From 1, four starts raise ad to 2–5 and show ads; the fifth reaches 6, resets to 1 and
		// spawns the promotion.
		if (ad<6) 
		{
		
			ads_Initialize = GameObject.Find ("Ads_Initialize");
			
			ads_Initialize.SendMessage ("Show", SendMessageOptions.DontRequireReceiver);
		
		}
		else
		{
		ad=1;
		Instantiate (crosspromotion);
		}
	}
	
	void Main () {} 
}
