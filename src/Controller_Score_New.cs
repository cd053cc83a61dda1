/*
 * Each frame, while play is on and no crash has happened, shows Controller.score in the GUIText,
 * so the label freezes after a crash.
 */
using UnityEngine;

[System.Serializable]
public class Controller_Score_New : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
		if (Controller.canPlay == true && Controller.crashed == false)
			GetComponent<GUIText>().text = Controller.score.ToString ();
	}
	void Main () {} 
}
