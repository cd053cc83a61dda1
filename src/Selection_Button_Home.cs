/*
 * Plays the attached sound and loads the MainMenu scene when a mouse or tap release lands on this
 * object's GUITexture, or when its collider is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Button_Home : MonoBehaviour
{
	public Selection_Button_Home()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition))
		{
			GetComponent<AudioSource>().Play();
			Application.LoadLevel("MainMenu");
		}
	}

	/// <summary>
	/// OnMouseDown fires only with a collider on this object, while Update handles the GUITexture
	/// hit.
	/// </summary>
	public virtual void OnMouseDown()
	{
		GetComponent<AudioSource>().Play();
		Application.LoadLevel("MainMenu");
	}

	public virtual void Main()
	{
	}
}
