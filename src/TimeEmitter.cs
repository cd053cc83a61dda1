/*
 * Spawns prefabs at this object's x and z every IntervalA to IntervalB seconds after an initial
 * Interval delay. It removes its parent in any gameMode other than 3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TimeEmitter : MonoBehaviour
{

	public GameObject[] money;

	public int moneyQTY = 3;

	public float Interval = 1.0f;

	public int IntervalA = 1;

	public int IntervalB = 2;

	// Use this for initialization
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(Interval);
		StartCoroutine(Emitter());
	}

	public IEnumerator Emitter()
	{
		while (true) {
			float x = transform.position.x;
			// The int overload excludes moneyQTY, so with 3 it picks entries 0 to 2 of money.
			GameObject moneyObject = Object.Instantiate(money[Random.Range(0, moneyQTY)]);
			Vector3 position = moneyObject.transform.position;
			position.x = x;
			moneyObject.transform.position = position;
			Vector3 position2 = moneyObject.transform.position;
			position2.z = transform.position.z;
			moneyObject.transform.position = position2;
			// An int range of 1 to 2 always yields 1, so the default spacing is one second.
			yield return new WaitForSeconds(Random.Range(IntervalA, IntervalB));
		}
	}

	public virtual void Update()
	{
		if (Controller.gameMode != 3) {
			Object.Destroy(transform.parent.gameObject);
		}
	}
}
