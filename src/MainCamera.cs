/*
 * Each frame places the camera at one of two fixed positions, landscape or portrait, chosen from
 * the screen orientation.
 */
using UnityEngine;

[System.Serializable]
public class MainCamera : MonoBehaviour {

	public float x_Portrait;
	public float y_Portrait;
	public float z_Portrait;
	
	public float x_Landscape;
	public float y_Landscape;
	public float z_Landscape;
	
	/// <summary>
	/// All six coordinates default to 1, so both layouts share one position until they are set in
	/// the Inspector.
	/// </summary>
	public MainCamera () {
	
		x_Portrait = 1;
		y_Portrait = 1;
		z_Portrait = 1;
		
		x_Landscape = 1;
		y_Landscape = 1;
		z_Landscape = 1;
		
	}
	
	void Start () {
	}
	
	void Update () {
		
		// A screen exactly 800 pixels wide counts as landscape whatever its orientation; every
		// other case, such as Portrait or PortraitUpsideDown, takes the portrait position.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
		Vector3 pos = transform.position;
		pos.x = x_Landscape;
		pos.y = y_Landscape;
		pos.z = z_Landscape;
		transform.position = pos;
		}
		else 
			{		
			Vector3 pos = transform.position;
			pos.x = x_Portrait;
			pos.y = y_Portrait;
			pos.z = z_Portrait;
			transform.position = pos;
			}
	}
	void Main () {} 
}
