/*
 * Spawns the prefab for the current Controller.Player selection when the scene starts, and steps
 * the selection up by one on each Button message, spawning the matching prefab. The left button
 * steps the same shared value down, and the price field reads it. objectQTY sets how high the
 * selection can go.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Button_Right : MonoBehaviour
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
	/// <summary>
	/// Upper bound for the selection; with the default of 1 the button never advances past the
	/// first entry, so the inspector value must be raised to reach more.
	/// </summary>
	public int objectQTY;

	public Selection_Button_Right()
	{
		objectQTY = 1;
	}

	/// <summary>
	/// A selection outside 1 to 10 matches no branch and spawns nothing.
	/// </summary>
	public virtual void Start()
	{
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

	public virtual void Button()
	{
		// With objectQTY at 5 and Player at 4, one press gives 5 and spawns Player_05; further
		// presses do nothing and play no sound.
		if (!Controller.showingQuestion && Controller.Player < objectQTY)
		{
			GetComponent<AudioSource>().Play();
			// The increment happens before the checks, so the prefab spawned is the one for the
			// new value.
			Controller.Player++;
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
