/*
 * Each "Button" message spawns another copy of the share prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class Question_Share_Button_Share : MonoBehaviour
{
	public GameObject share ;
	
	public void  Button (){
		Instantiate(share);
	}
	
}
