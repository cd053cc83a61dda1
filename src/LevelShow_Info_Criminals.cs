/*
 * Shows Controller.criminals in a non-interactive GUI box on the scaled 1920x1080 layout. Update
 * refreshes the text every frame, and OnGUI draws it with the landscape or portrait rect.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelShow_Info_Criminals : MonoBehaviour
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
    /// <summary>
    /// Rewritten every Update, so a value set in the inspector is replaced on the first frame.
    /// </summary>
    public string text;
    public float textCount;
    public LevelShow_Info_Criminals()
    {
        this.native_width = 1920;
        this.native_height = 1080;
        this.xPositionPortrait = 1;
        this.yPositionPortrait = 1;
        this.xSizePortrait = 1;
        this.ySizePortrait = 1;
        this.xPositionLandScape = 1;
        this.yPositionLandScape = 1;
        this.xSizeLandScape = 1;
        this.ySizeLandScape = 1;
        this.depth = 1;
    }
    public void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;
        var rx = Screen.width / native_width;
        var ry = Screen.height / native_height;
        // GUI.matrix is global GUI state, so each component resets it before drawing its own
        // rects.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        if (Screen.width == 800 || Screen.orientation == (ScreenOrientation.Landscape) || Screen.orientation == (ScreenOrientation.LandscapeRight) || Screen.orientation == (ScreenOrientation.LandscapeLeft))
            GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
        else
            GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
    }
    public void Update()
    {
        // Uses plain ToString with no format string, unlike the F0 rounding in the gameplay
        // readouts, so the value appears in its type's default format.
        text = Controller.criminals.ToString();
    }
}
