/*
 * Two seconds after start, spawns the cross-promotion when the shared static countdown is at or
 * below zero, then resets it to 8.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChartBoost_CrossPromotion : MonoBehaviour
{
	
	public static int showed_crosspromotion;
	
	public GameObject crosspromotion;
	
	
	IEnumerator Start ()
	{	
		yield return new WaitForSeconds (2);
		
		// Starting from 0, the first start shows it; the next eight starts only count down, and
		// the ninth shows it again.
		if (showed_crosspromotion <= 0) 
		{
			Instantiate (crosspromotion);
		
			showed_crosspromotion = 8;
		} 
		
		else showed_crosspromotion--;			
	}
	
	void Main () {} 
}
