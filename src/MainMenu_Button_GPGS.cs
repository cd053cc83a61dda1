/*
 * Button spawns the gpgs prefab unless Controller.showingQuestion is set.
 */
using UnityEngine;
[System.Serializable]
public class MainMenu_Button_GPGS : MonoBehaviour
{
	public GameObject gpgs;
	public MainMenu_Button_GPGS()
	{
	}

	public virtual void Button ()
	{
		if (!Controller.showingQuestion)
			Instantiate(gpgs);
	}
}
