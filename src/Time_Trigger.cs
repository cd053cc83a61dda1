/*
 * Sends TimeAdd to the player and removes itself on contact, but only while score is still "M".
 */
using UnityEngine;

[System.Serializable]
public class Time_Trigger : MonoBehaviour
{

	public string score = "M";

	// Use this for initialization
	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag == "Player" && score == "M") {
			other.SendMessage("TimeAdd", SendMessageOptions.DontRequireReceiver);
			Object.Destroy(gameObject);
		}
	}
}
