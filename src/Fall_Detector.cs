/*
 * When a collider tagged Player enters this trigger, sends that collider a Fall message, ignoring
 * receivers that have no such method.
 */
using UnityEngine;

[System.Serializable]
public class Fall_Detector : MonoBehaviour
{
	public Fall_Detector ()
	{
	}
	
	void OnTriggerEnter (Collider other)
	{	
		if (other.tag == "Player")
		other.SendMessage ("Fall", SendMessageOptions.DontRequireReceiver);
	}			
	void Main () {} 
}
