using UnityEngine;

[System.Serializable]
public class GUI_Texture_MagnetGUI_Fill : MonoBehaviour
{

	public float native_width = 1920f;

	public float native_height = 1080f;

	public float xPositionPortrait = 1f;

	public float yPositionPortrait = 1f;

	public float xSizePortrait = 1f;

	public float ySizePortrait = 1f;

	public float xPositionLandScape = 1f;

	public float yPositionLandScape = 1f;

	public float xSizeLandScape = 1f;

	public float ySizeLandScape = 1f;

	public GUISkin guiSkin;

	public GUIStyle style_1;

	public int depth = 1;

	public bool magnet = true;

	public GameObject magnetGUI_Star;

	public virtual void Start()
	{
		// The star flashes once when the magnet starts and again at MagnetEnd.
		Object.Instantiate(magnetGUI_Star);
		Controller.magnet = true;
	}

	// Update is called once per frame
	public virtual void Update()
	{
		// Both sizes shrink by 6 and 10 per second, so the bar runs out and the magnet ends once a
		// size reaches -1.
		ySizePortrait -= 6 * Time.deltaTime;
		ySizeLandScape -= 10 * Time.deltaTime;
		if (ySizePortrait <= -1 && magnet == true) {
			magnet = false;
			// The magnet flag is cleared first so the parent is destroyed and MagnetEnd runs once,
			// even if both sizes cross -1 in the same frame.
			Object.Destroy(transform.parent.gameObject);
			MagnetEnd();
		}
		if (ySizeLandScape <= -1 && magnet == true) {
			magnet = false;
			Object.Destroy(transform.parent.gameObject);
			MagnetEnd();
		}
	}

	public virtual void MagnetEnd()
	{
		Object.Instantiate(magnetGUI_Star);
		Object.Destroy(gameObject);
		Controller.magnet = false;
	}

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Scale maps the 1920x1080 design layout onto the real screen; at 960 wide the scale is
		// 0.5.
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(h, v, 1));
		// An 800-wide screen is treated as landscape whatever its orientation.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
			// Draws a bar whose height is the shrinking size; the empty label leaves only the style
			// graphic.
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)) {
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		} else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)) {
			SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		}
	}
}
