/*
 * Counts a magnet down from 10 once per second on a GUIText. At zero it ends the magnet and
 * removes the parent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MagnetController : MonoBehaviour
{

	private int time = 10;

	// Use this for initialization
	public IEnumerator Start()
	{
		Controller.magnet = true;
		yield return new WaitForSeconds(1);
		TimeController();
	}

	public virtual void Update()
	{
		GetComponent<GUIText>().text = time.ToString();
		if (time <= 0) {
			Controller.magnet = false;
			Object.Destroy(transform.parent.gameObject);
		}
	}

	public virtual void TimeController()
	{
		time--;
		// Starting Start again repeats the one-second wait, and this forms the countdown loop.
		StartCoroutine(Start());
	}
}
