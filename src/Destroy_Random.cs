/*
 * While Controller.canPlay is set, destroys its object at start one time in three.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Random : MonoBehaviour {

	void Start () {
		
		if (Controller.canPlay == true)
		
		{
			if (Random.Range (1, 10) < 4) Destroy (this.gameObject);
		}

	}
	void Main () {} 
}
