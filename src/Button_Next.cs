/*
 * Unless Controller.showingQuestion is set, Button plays a sound and loads the scene at the next
 * build index.
 */
using UnityEngine;
[System.Serializable]
public class Button_Next : MonoBehaviour
{
	public Button_Next()
	{
	}

	public virtual void Button ()
	{
		if (!Controller.showingQuestion)
		{
			GetComponent<AudioSource>().Play();
			Application.LoadLevel(Application.loadedLevel+1);
		}
	}
}
