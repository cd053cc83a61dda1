/*
 * On start, destroys the object that Find returns for the name Moto, then renames this object
 * Moto.
 */
using System;
using UnityEngine;

[Serializable]
public class Moto_Selection : MonoBehaviour
{
	public Moto_Selection()
	{
	}

	public virtual void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("Moto"));
		transform.name = "Moto";
	}

	public virtual void Main()
	{
	}
}
