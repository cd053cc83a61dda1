/*
 * Spawns coin prefabs at this object's x and z in an endless loop that starts after Interval
 * seconds, and removes the parent once gameMode is 4.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Coins_Emitter : MonoBehaviour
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

	public virtual void Update()
	{
		if (Controller.gameMode == 4) {
			Object.Destroy(transform.parent.gameObject);
		}
	}

	public IEnumerator Emitter()
	{
		while (true) {
			float x = transform.position.x;
			// The int overload excludes moneyQTY, so a value of 3 picks index 0, 1 or 2.
			GameObject moneyObject = Object.Instantiate(money[Random.Range(0, moneyQTY)]);
			Vector3 position = moneyObject.transform.position;
			position.x = x;
			moneyObject.transform.position = position;
			Vector3 position2 = moneyObject.transform.position;
			position2.z = transform.position.z;
			moneyObject.transform.position = position2;
			// The defaults 1 and 2 always give a one-second wait, because the int overload
			// excludes IntervalB.
			yield return new WaitForSeconds(Random.Range(IntervalA, IntervalB));
		}
	}
}
