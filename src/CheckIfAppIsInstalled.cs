/*
 * Button loads the scene at the next build index unless Controller.showingQuestion is set; it
 * makes no other check.
 */
using UnityEngine;
using System;

[System.Serializable]
public class CheckIfAppIsInstalled : MonoBehaviour
{
    public CheckIfAppIsInstalled()
	{
	}

	public virtual void Button ()
	{
		if (!Controller.showingQuestion)
			Application.LoadLevel(Application.loadedLevel + 1);
	}
}
