/*
 * Only plays the AudioSource on this object when a "Button" message arrives, so one must be
 * attached.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_WatchAMovie : MonoBehaviour
{
	public void  Button (){
		GetComponent<AudioSource>().Play();
	}
}
