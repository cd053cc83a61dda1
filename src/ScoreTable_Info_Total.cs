/*
 * Computes the round total as score plus distance, updates the best record and the running total
 * amount, saves the total, and then animates the shown total counting up to it. Start runs as a
 * coroutine that zeroes the total, shows the banner, waits 0.2 s, and only then computes, so
 * during that wait Update counts toward zero. Drawing follows the shared scaled layout with
 * orientation-based rectangles.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Total : MonoBehaviour
{
	public float native_width;
	public float native_height;
	public float xPositionPortrait;
	public float yPositionPortrait;
	public float xSizePortrait;
	public float ySizePortrait;
	public float xPositionLandScape;
	public float yPositionLandScape;
	public float xSizeLandScape;
	public float ySizeLandScape;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth;
	public string text;
	public float textCount;

	public ScoreTable_Info_Total()
	{
		native_width = 1920f;
		native_height = 1080f;
		xPositionPortrait = 1f;
		yPositionPortrait = 1f;
		xSizePortrait = 1f;
		ySizePortrait = 1f;
		xPositionLandScape = 1f;
		yPositionLandScape = 1f;
		xSizeLandScape = 1f;
		ySizeLandScape = 1f;
		depth = 1;
	}

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float h = Screen.width / native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(h, v, 1f));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
		}
		else
		{
			GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
		}
	}

	public virtual IEnumerator Start()
	{
		// Zeroing first keeps a value already held in Controller.total from being shown or counted
		// toward during the wait.
		Controller.total = 0f;
		// This needs an object named Admob_Banner in the scene; DontRequireReceiver only covers a
		// missing Show method, not a missing object.
		GameObject.Find("Admob_Banner").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(0.2f);
		// A score of 1500 and a distance of 320 give a total of 1820.
		Controller.total = Controller.score + Controller.distance;
		if (Controller.total > Controller.record)
		{
			Controller.record = (int)Controller.total;
		}
		// totalAmount grows by the total each time this Start runs.
		Controller.totalAmount += Controller.total;
		// The total is truncated to an integer and stored under the key score.
		PlayerPrefs.SetInt("score", (int)Controller.total);
	}

	public virtual void Update()
	{
		// This uses the same catch-up as the score field, so a total of 3000 starts the roll at
		// 2200.
		if (textCount < Controller.total - 1000)
		{
			textCount = Controller.total - 800;
		}
		if (textCount < Controller.total)
		{
			textCount += 300f * Time.deltaTime;
		}
		if (textCount > Controller.total)
		{
			textCount = Controller.total;
			transform.parent.GetComponent<AudioSource>().Stop();
		}
		text = textCount.ToString("F0");
	}

	public virtual void Main()
	{
	}
}
