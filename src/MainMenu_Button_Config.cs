/*
 * Button plays a sound and spawns the config prefab unless Controller.showingQuestion is set.
 */
using UnityEngine;
[System.Serializable]
public class MainMenu_Button_Config : MonoBehaviour
{
	public GameObject config;
	public MainMenu_Button_Config()
	{
	}

	public virtual void Button ()
	{
		if (!Controller.showingQuestion)
		{
			GetComponent<AudioSource>().Play();
			Instantiate(config);
		}
	}
}
