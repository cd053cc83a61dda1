using UnityEngine;
using System.Collections;

[System.Serializable]
public class Coins_Emitter : MonoBehaviour
{

	//
	// Fields
	//
	public GameObject[] money;

	public int moneyQTY = 3;

	public float Interval = 1.0f;

	public int IntervalA = 1;

	public int IntervalB = 2;

	//
	// Methods
	//
	// Use this for initialization
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(Interval);
		// The first coin waits Interval seconds; after that spacing comes from IntervalA and
		// IntervalB.
		StartCoroutine(Emitter());
	}

	public virtual void Update()
	{
		// gameMode 4 removes the whole emitter, parent included, so nothing more spawns.
		if (Controller.gameMode == 4) {
			Object.Destroy(transform.parent.gameObject);
		}
	}

	public IEnumerator Emitter()
	{
		for (; true; ) {
			float x = transform.position.x;
			// Random.Range with ints excludes the upper bound, so moneyQTY must not exceed
			// money.Length.
			GameObject gameObject = (GameObject)Object.Instantiate(money[Random.Range(0, moneyQTY)]);
			float x2 = x;
			Vector3 position = gameObject.transform.position;
			float num = position.x = x2;
			Vector3 num2 = (gameObject.transform.position = position);
			float z = transform.position.z;
			float z2 = z;
			Vector3 position2 = gameObject.transform.position;
			float num3 = position2.z = z2;
			Vector3 num4 = (gameObject.transform.position = position2);
			// Int overload: with the defaults 1 and 2 the wait is always exactly one second.
			yield return new WaitForSeconds(Random.Range(IntervalA, IntervalB));
		}
	}
}
