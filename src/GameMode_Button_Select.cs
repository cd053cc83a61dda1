/*
 * Plays a sound, then copies gameMode into Controller.gameMode if the matching gameMode01–04 flag
 * is 1.
 */
using UnityEngine;
[System.Serializable]
public class GameMode_Button_Select : MonoBehaviour
{
	public int gameMode = 1;
	public GameMode_Button_Select()
	{
	}

	public virtual void Button ()
	{
		GetComponent<AudioSource>().Play();
		
		// For example, gameMode 3 with gameMode03 at 0 keeps the old mode, and values outside 1–4
		// change nothing.
		if (gameMode == 1 && Controller.gameMode01 == 1)
			Controller.gameMode = 1;
		
		
		if (gameMode == 2 && Controller.gameMode02 == 1)
			Controller.gameMode = 2;
		
		if (gameMode == 3 && Controller.gameMode03 == 1)
			Controller.gameMode = 3;
		if (gameMode == 4 && Controller.gameMode04 == 1)
			Controller.gameMode = 4;
	}
}
