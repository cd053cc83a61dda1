/*
 * Removes its object a tenth of a second after it appears.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MagnetGUI_Star : MonoBehaviour
{

	// Use this for initialization
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(0.1f);
		Object.Destroy(gameObject);
	}
}
