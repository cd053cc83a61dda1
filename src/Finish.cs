/*
 * Marks the level complete and sends Finish to the player when the player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Finish : MonoBehaviour
{

	// Use this for initialization
	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			Controller.complete = true;
			other.SendMessage("Finish", SendMessageOptions.DontRequireReceiver);
		}
	}
}
