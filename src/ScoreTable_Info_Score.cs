/*
 * Animates the shown score counting up toward the shared Controller.score, drawn as a box in the
 * scaled 1920 by 1080 layout with a rectangle picked by orientation. textCount holds the displayed
 * value between frames, and when it passes the score the sound on the parent object is stopped.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Score : MonoBehaviour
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

	public ScoreTable_Info_Score()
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

	public virtual void Update()
	{
		// A gap larger than 1000 is skipped by jumping to 800 below the target, so a score of 5000
		// starts the count at 4200 and the roll lasts about 2.7 seconds.
		if (textCount < Controller.score - 1000)
		{
			textCount = Controller.score - 800;
		}
		if (textCount < Controller.score)
		{
			// Climbs 300 points per second regardless of frame rate.
			textCount += 300f * Time.deltaTime;
		}
		// Clamps the overshoot from the last step to the exact score, and also drops straight down
		// if the score is lower than the shown value; once equal, this branch no longer runs.
		if (textCount > Controller.score)
		{
			textCount = Controller.score;
			transform.parent.GetComponent<AudioSource>().Stop();
		}
		text = textCount.ToString("F0");
	}

	public virtual void Main()
	{
	}
}
