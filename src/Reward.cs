using UnityEngine;

[System.Serializable]
public class Reward : MonoBehaviour {

	/// <summary>
	/// Every Start adds 10000 to the in-memory total; nothing here saves it.
	/// </summary>
	void Start () {
		
		Controller.totalMoney+=10000;
		
	}
	void Main () {} 
}
