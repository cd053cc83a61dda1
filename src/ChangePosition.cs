/*
 * Picks one of three x positions at random at start, then each frame pins the object's local x to
 * the chosen one.
 */
using UnityEngine;

[System.Serializable]
public class ChangePosition : MonoBehaviour {
	
	public int position;
	
	public float position_01;
	public float position_02;
	public float position_03;
	
	public ChangePosition () {		
		position = 2; 		
	}
	
	void Start () {	
		// Integer Random.Range excludes the maximum, so position is 1, 2 or 3; the constructor's 2
		// only holds until Start runs.
		position = Random.Range (1, 4);
	}
	
	void Update () {
	
		if (position==1) 
		{
		Vector3 pos = transform.localPosition;
		pos.x = position_01;
		transform.localPosition = pos;
		}
		if (position==2) 
		{
		Vector3 pos = transform.localPosition;
		pos.x = position_02;
		transform.localPosition = pos;
		}
		if (position==3) 
		{
		Vector3 pos = transform.localPosition;
		pos.x = position_03;
		transform.localPosition = pos;
		}
	}
	
	void Main ()
	{
	}
	
}
