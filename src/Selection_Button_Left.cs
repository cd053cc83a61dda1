/*
 * Steps the shared Controller.Player selection down by one when a Button message arrives, then
 * spawns the prefab for the new number. The right button and the price field read the same
 * Controller.Player value. If the spawned prefab carries Moto_Selection, its Start removes the
 * object previously named Moto.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Button_Left : MonoBehaviour
{
	public GameObject Player_01;
	public GameObject Player_02;
	public GameObject Player_03;
	public GameObject Player_04;
	public GameObject Player_05;
	public GameObject Player_06;
	public GameObject Player_07;
	public GameObject Player_08;
	public GameObject Player_09;
	public GameObject Player_10;
	public GameObject skateboard_01;
	public GameObject skateboard_02;
	public GameObject skateboard_03;
	public GameObject skateboard_04;
	public GameObject skateboard_05;
	public GameObject skateboard_06;
	public GameObject skateboard_07;
	public GameObject skateboard_08;
	public GameObject skateboard_09;
	public GameObject skateboard_10;

	public Selection_Button_Left()
	{
	}

	public virtual void Button()
	{
		// The lower bound keeps the selection at 1 or above, and nothing happens while
		// Controller.showingQuestion is set; for example, Player 3 becomes 2 and Player_02 is
		// instantiated.
		if (!Controller.showingQuestion && Controller.Player > 1)
		{
			GetComponent<AudioSource>().Play();
			Controller.Player--;
			// Only the branch matching the decremented value runs, because each check compares
			// against a distinct number.
			if (Controller.Player == 1)
			{
				UnityEngine.Object.Instantiate(Player_01);
			}
			if (Controller.Player == 2)
			{
				UnityEngine.Object.Instantiate(Player_02);
			}
			if (Controller.Player == 3)
			{
				UnityEngine.Object.Instantiate(Player_03);
			}
			if (Controller.Player == 4)
			{
				UnityEngine.Object.Instantiate(Player_04);
			}
			if (Controller.Player == 5)
			{
				UnityEngine.Object.Instantiate(Player_05);
			}
			if (Controller.Player == 6)
			{
				UnityEngine.Object.Instantiate(Player_06);
			}
			if (Controller.Player == 7)
			{
				UnityEngine.Object.Instantiate(Player_07);
			}
			if (Controller.Player == 8)
			{
				UnityEngine.Object.Instantiate(Player_08);
			}
			if (Controller.Player == 9)
			{
				UnityEngine.Object.Instantiate(Player_09);
			}
			if (Controller.Player == 10)
			{
				UnityEngine.Object.Instantiate(Player_10);
			}
		}
	}

	public virtual void Main()
	{
	}
}
