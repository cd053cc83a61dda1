/*
 * Declares a component with no fields and no behavior.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Play_BKP : MonoBehaviour
{



	public MainMenu_Button_Play_BKP()
	{
	}

}
