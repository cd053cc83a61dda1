/*
 * On start, tells the Controller object to turn music on when Controller.music is 0, and off for
 * any other value.
 */
using UnityEngine;
[System.Serializable]
public class MainMenu_CheckMusci : MonoBehaviour
{
	public GameObject controller;
	public MainMenu_CheckMusci()
	{
	}

	public virtual void  Start (){
		controller = GameObject.Find("Controller");
		if (Controller.music == 0)
			controller.SendMessage("MusicOn", SendMessageOptions.DontRequireReceiver);
		else
			controller.SendMessage("MusicOff", SendMessageOptions.DontRequireReceiver);
	}
}
