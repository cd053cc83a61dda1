/*
 * Handles a ground coin pickup. At start, 60% of these coins remove themselves. When the player
 * touches one during play, it spawns an effect, sends Score and removes the coin. While the magnet
 * is on, coins from 1 unit behind to 8 ahead of the player on z move toward it at 10 units per
 * second.
 */
using UnityEngine;

[System.Serializable]
public class Coins_Trigger_Ground : MonoBehaviour
{

	public GameObject effect;

	public Transform player;

	// Use this for initialization
	public virtual void Start()
	{
		player = GameObject.Find("Player").transform;
		if (Random.Range(0, 10) < 6) {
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
		if (Controller.magnet == true && transform.position.z <= player.transform.position.z + 8 && transform.position.z >= player.transform.position.z - 1) {
			transform.position = Vector3.MoveTowards(transform.position, player.position, 10 * Time.deltaTime);
		}
	}
}
