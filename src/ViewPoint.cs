using UnityEngine;

/// <summary>
/// After a crash the view moves forward until its local z reaches 10.
/// </summary>
public class ViewPoint : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
	
		if(Controller.crashed == true)
		{
			if(transform.localPosition.z < 10)
			{
				Vector3 pos 		= transform.position;
				pos.z 				+= 8 * Time.deltaTime;
				transform.position 	= pos;
			}
		}
	}
}
