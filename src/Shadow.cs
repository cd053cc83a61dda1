using UnityEngine;

[System.Serializable]
public class Shadow : MonoBehaviour
{

	//
	// Methods
	//
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		int x = 0;
		// Pins x and z rotation to zero every frame so only rotation about y survives.
		Vector3 eulerAngles = transform.eulerAngles;
		float num = eulerAngles.x = x;
		Vector3 num2 = (transform.eulerAngles = eulerAngles);
		int z = 0;
		Vector3 eulerAngles2 = transform.eulerAngles;
		float num3 = eulerAngles2.z = z;
		Vector3 num4 = (transform.eulerAngles = eulerAngles2);
	}
}
