/*
 * One second after the Player-tagged collider leaves this trigger, destroys the parent object and
 * everything under it.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Level_Destructor : MonoBehaviour
{
	public Level_Destructor()
	{
	}

	public virtual IEnumerator OnTriggerExit ( Collider other   )
	{
		if (other.tag == "Player")
		{
			yield return new WaitForSeconds(1f);
			Destroy(transform.parent.gameObject);
		}
	}
}
