using UnityEngine;

[System.Serializable]
public class Controller_HighSpeed : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		
		// The high-speed count grows by speed times frame time only above speed 40; at 50 it adds
		// about 0.83 per frame at 60 fps.
		if (Controller.crashed==false && Controller.Player_speed > 40)
			Controller.highSpeed = Controller.highSpeed + Controller.Player_speed * Time.deltaTime;
		
		// F0 rounds the shown count to a whole number.
		GetComponent<GUIText>().text = Controller.highSpeed.ToString ("F0");
	}
	void Main () {} 
}
