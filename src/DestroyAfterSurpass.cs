/*
 * Destroys this object once it lies 10 or more units behind, along z, the object named Player that
 * is found at start.
 */
using UnityEngine;

[System.Serializable]
public class DestroyAfterSurpass : MonoBehaviour {
	
	public Transform player;
	
	private int SurpassDistance;
	
	public DestroyAfterSurpass () {
		 SurpassDistance = 10; 
	}
	
	void Start () {
		player = GameObject.Find ("Player").transform;
	}
	
	void Update () {
		if (transform.position.z <= player.transform.position.z - SurpassDistance)
		Destroy (gameObject);
	}
	void Main () {} 
}
