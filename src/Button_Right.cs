/*
 * Moves the player one lane to the right by raising the shared Character_Move.position, from an
 * on-screen repeat button or the right arrow key. Every trigger starts the Button coroutine. The
 * static turning_Right flag, set for 0.2 seconds per accepted move, turns away any start that
 * arrives during that window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Button_Right : MonoBehaviour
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
    /// The flag is static, so it is shared by every Button_Right instance and excluded from
    /// serialization.
    /// </summary>
    [NonSerialized]
    public static bool turning_Right;
    public Button_Right()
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
        // The ratios are taken against the 1920x1080 reference. A 1280x720 screen gives 0.667 per
        // axis, shrinking every rect to two thirds.
        var rx = Screen.width / native_width;
        var ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        if (Screen.width == 800 || Screen.orientation == (ScreenOrientation.Landscape) || Screen.orientation == (ScreenOrientation.LandscapeRight) || Screen.orientation == (ScreenOrientation.LandscapeLeft))
        {
            if (GUI.RepeatButton(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), String.Empty, style_1))
                StartCoroutine(Button());
        }
        else if (GUI.RepeatButton(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), String.Empty, style_1))
            StartCoroutine(Button());
    }
    public IEnumerator Button()
    {
        // Position is raised only while it is below 3, so it never passes 3. Starting at 1, two
        // accepted moves at least 0.2 seconds apart reach 3.
        if ((Controller.canPlay == true) && (!turning_Right) && (Character_Move.position < 3))
        {
            turning_Right = true;
            Character_Move.position++;
            yield return new WaitForSeconds(0.2f);
            turning_Right = false;
        }
    }
    public void Update()
    {
        // GetKeyDown is true only on the frame the right arrow goes down, so holding the key gives
        // a single move.
        if (Input.GetKeyDown("right"))
            StartCoroutine(Button());
    }
}
