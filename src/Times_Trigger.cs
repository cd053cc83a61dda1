/*
 * Handles a pickup. On player contact it spawns star and an effect at its position, sends Times to
 * the player and removes itself.
 */
using UnityEngine;

[System.Serializable]
public class Times_Trigger : MonoBehaviour
{

	public GameObject effect;

	public Transform player;

	public GameObject star;

	// Use this for initialization
	public virtual void Start()
	{
		// GameObject.Find returns null if there is no object named Player, and reading transform
		// from it then throws.
		player = GameObject.Find("Player").transform;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			Object.Instantiate(star);
			GameObject effectObject = Object.Instantiate(effect);
			effectObject.transform.position = transform.position;
			other.SendMessage("Times", SendMessageOptions.DontRequireReceiver);
			Object.Destroy(this.gameObject);
		}
	}
}
