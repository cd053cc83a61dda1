/*
 * Handles a coin pickup. At start, 40% of coins remove themselves. When the player touches a coin
 * during play, it spawns an effect, sends Score and is removed. While the magnet is on, coins from
 * 4 units behind to 8 ahead of the player move toward it.
 */
using UnityEngine;

[System.Serializable]
public class Coins_Trigger : MonoBehaviour
{

	public GameObject effect;

	public Transform player;

	// Use this for initialization
	public virtual void Start()
	{
		player = GameObject.Find("Player").transform;
		if (Random.Range(0, 10) < 4) {
			Object.Destroy(gameObject);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && Controller.canPlay == true) {
			GameObject effectObject = Object.Instantiate(effect);
			effectObject.transform.position = transform.position;
			other.SendMessage("Score", SendMessageOptions.DontRequireReceiver);
			Object.Destroy(this.gameObject);
		}
	}

	// Update is called once per frame
	public virtual void Update()
	{
		if (Controller.magnet == true && transform.position.z <= player.transform.position.z + 8 && transform.position.z >= player.transform.position.z - 4) {
			// The coin moves at most 10 units per second.
			transform.position = Vector3.MoveTowards(transform.position, player.position, 10 * Time.deltaTime);
		}
	}
}
