/*
 * Sets the shared Character_Move.canRotate flag true each physics step a collider tagged Player
 * stays in this trigger, and false when it leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class CanRotate_Trigger : MonoBehaviour
{
	public CanRotate_Trigger()
	{
	}

	public virtual void OnTriggerStay(Collider other)
	{
		if (other.tag == "Player")
		{
			Character_Move.canRotate = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			Character_Move.canRotate = false;
		}
	}

	public virtual void Main()
	{
	}
}
