/*
 * At start, half the time sets the local x scale to -1, mirroring the object.
 */
using UnityEngine;

[System.Serializable]
public class FlipObject : MonoBehaviour
{
	
	void Start () 
	{	
		if (Random.Range (1, 3) == 1) 
		{
			Vector3 scale = transform.localScale;
			scale.x = -1;
			transform.localScale = scale;
		}
	}
	void Main () {} 
}
