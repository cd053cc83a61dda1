/*
 * Handles a magnet pickup. On player contact it sends Magnet, spawns an effect and the magnet GUI,
 * and removes its parent. It also removes itself while any magnet is active.
 */
using UnityEngine;

[System.Serializable]
public class Magnet_Trigger : MonoBehaviour
{

	public GameObject effect;

	public GameObject magnetGUI;

	// Update is called once per frame
	public virtual void Update()
	{
		if (Controller.magnet == true) {
			Object.Destroy(transform.parent.gameObject);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			other.SendMessage("Magnet", SendMessageOptions.DontRequireReceiver);
			GameObject effectObject = Object.Instantiate(effect);
			effectObject.transform.position = transform.position;
			Object.Instantiate(magnetGUI);
			Object.Destroy(transform.parent.gameObject);
		}
	}
}
