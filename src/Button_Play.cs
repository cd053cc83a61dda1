using UnityEngine;
[System.Serializable]
public class Button_Play : MonoBehaviour
{
	public GameObject level_show;
	public GameObject gui_swipe;
	public GameObject gui_buttons;

	public virtual void  Start (){
	}

	/// <summary>
	/// Starts the run while no question shows. It enables play, shows the level, hides the banner
	/// and picks the HUD that matches the control scheme.
	/// </summary>
	public virtual void Button ()
	{
		if (!Controller.showingQuestion)
		{
			Controller.canPlay = true;

			//instancia jogo e ativa hud
			Instantiate(level_show);

			// GameObject.Find returns null if no "Admob_Banner" object exists, and the SendMessage
			// call would then throw.
			GameObject.Find("Admob_Banner").SendMessage("Hide", SendMessageOptions.DontRequireReceiver);

			// Any controls value other than "Swipe" gets the button HUD.
			if (Controller.controls == "Swipe")
				Instantiate(gui_swipe);
			else
				Instantiate(gui_buttons);

			// The play button removes itself so it cannot start a second run.
			Destroy(gameObject);
		}
	}
}
