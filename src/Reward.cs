using UnityEngine;

[System.Serializable]
public class Reward : MonoBehaviour {

	/// <summary>
	/// Every Start adds 10000 to the coins, Controller.totalAmount; nothing here saves it.
	/// </summary>
	void Start () {
		
		Controller.totalAmount+=10000;
		
	}
	void Main () {} 
}
