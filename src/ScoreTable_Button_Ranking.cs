/*
 * On a "Button" message, spawns the post_score prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Ranking : MonoBehaviour
{
	public GameObject post_score ;
	
	public void  Button (){
		Instantiate (post_score);
	}
}
