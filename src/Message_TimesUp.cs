/*
 * Removes its object four seconds after it appears.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Message_TimesUp : MonoBehaviour
{

	// Use this for initialization
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(4);
		Object.Destroy(gameObject);
	}
}
