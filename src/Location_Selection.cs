/*
 * On Start, destroys whatever GameObject.Find returns for "level" and renames this object to
 * "level".
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Selection : MonoBehaviour
{
	public void  Start (){	
		Destroy(GameObject.Find("level"));
		transform.name = "level";
	}
}
