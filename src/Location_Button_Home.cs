/*
 * Loads MainMenu either on a left-button release over this object's GUITexture or on OnMouseDown,
 * starting its AudioSource just before the scene change.
 */
using UnityEngine;

public class Location_Button_Home : MonoBehaviour {
	

	void Update () {

		if(Input.GetMouseButtonUp(0)){
    		if (GetComponent<GUITexture>().HitTest(Input.mousePosition)){
			GetComponent<AudioSource>().Play();
			Application.LoadLevel ("MainMenu");
			}
		}
	}
	
	public void OnMouseDown () {
			GetComponent<AudioSource>().Play();
			Application.LoadLevel ("MainMenu");
		}
}
