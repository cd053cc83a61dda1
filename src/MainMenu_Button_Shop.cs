/*
 * Button plays a sound and loads the scene named Selection unless Controller.showingQuestion is
 * set.
 */
using UnityEngine;
[System.Serializable]
public class MainMenu_Button_Shop : MonoBehaviour
{
	public GameObject config;
	public MainMenu_Button_Shop()
	{
	}

	public virtual void Button ()
	{
		if (!Controller.showingQuestion)
		{
			GetComponent<AudioSource>().Play();
			Application.LoadLevel("Selection");
		}
	}
}
