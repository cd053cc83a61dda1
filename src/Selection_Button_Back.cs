/*
 * Returns to the MainMenu scene from Button or when Escape is released, with no showingQuestion
 * check.
 */
using UnityEngine;
[System.Serializable]
public class Selection_Button_Back : MonoBehaviour
{
	public Selection_Button_Back()
	{
	}

	public virtual void Button ()
	{
		Application.LoadLevel("MainMenu");
	}

	public virtual void Update ()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Application.LoadLevel("MainMenu");
		}
	}
}
