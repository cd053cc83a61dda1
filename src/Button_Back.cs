/*
 * Spawns the loading prefab from Button or on an Escape press, unless Controller.showingQuestion
 * is set.
 */
using UnityEngine;
[System.Serializable]
public class Button_Back : MonoBehaviour
{
	public GameObject loading;
	public Button_Back()
	{
	}

	public virtual void  Button (){
		if (!Controller.showingQuestion)
			Instantiate(loading);
	}

	public virtual void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape) && !Controller.showingQuestion)
		{
			Instantiate(loading);
		}
	}
}
