/*
 * Loads the Location scene when a Button message arrives, unless Controller.showingQuestion is
 * set.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Button_Play : MonoBehaviour
{
	public GameObject loading;

	public Selection_Button_Play()
	{
	}

	public virtual void Button()
	{
		if (!Controller.showingQuestion)
		{
			Application.LoadLevel("Location");
		}
	}

	public virtual void Main()
	{
	}
}
