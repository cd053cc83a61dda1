/*
 * Plays an engine sound chosen for the selected player, and replays it as a timed action from an
 * on-screen repeat button. Start picks one of three clips from Controller.Player, waits 0.4
 * seconds and plays it. The Button coroutine sets the shared Controller.giro flag for 0.6 seconds
 * and restarts the sound. It refuses new starts while the flag is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Button_Shoot : MonoBehaviour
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
    public AudioClip superMoto;
    public AudioClip customMoto;
    public AudioClip crossMoto;
    public Button_Shoot()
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
    public IEnumerator Start()
    {
        // Players 1 and 2 get crossMoto, 3 to 5 get customMoto, and 6 to 8 get superMoto. Any
        // other value leaves the AudioSource's existing clip in place. An AudioSource must be on
        // the same GameObject, or these lines throw.
        if (Controller.Player == 1)
            GetComponent<AudioSource>().clip = crossMoto;
        if (Controller.Player == 2)
            GetComponent<AudioSource>().clip = crossMoto;
        if (Controller.Player == 3)
            GetComponent<AudioSource>().clip = customMoto;
        if (Controller.Player == 4)
            GetComponent<AudioSource>().clip = customMoto;
        if (Controller.Player == 5)
            GetComponent<AudioSource>().clip = customMoto;
        if (Controller.Player == 6)
            GetComponent<AudioSource>().clip = superMoto;
        if (Controller.Player == 7)
            GetComponent<AudioSource>().clip = superMoto;
        if (Controller.Player == 8)
            GetComponent<AudioSource>().clip = superMoto;
        yield return new WaitForSeconds(0.4f);
        GetComponent<AudioSource>().Play();
    }
    public void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;
        // Both axes are scaled from the 1920x1080 reference, so 3840x2160 doubles every rect.
        var rx = Screen.width / native_width;
        var ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        if (Screen.width == 800 || Screen.orientation == (ScreenOrientation.Landscape) || Screen.orientation == (ScreenOrientation.LandscapeRight) || Screen.orientation == (ScreenOrientation.LandscapeLeft))
        {
            // Held down, this starts the coroutine on every GUI pass. Only the first start in each
            // 0.6-second window gets past the giro check.
            if (GUI.RepeatButton(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), String.Empty, style_1))
                StartCoroutine(Button());
        }
        else if (GUI.RepeatButton(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), String.Empty, style_1))
            StartCoroutine(Button());
    }
    public IEnumerator Button()
    {
        if (!Controller.giro)
        {
            Controller.giro = true;
            // Play restarts the clip from its beginning if it is already playing.
            GetComponent<AudioSource>().Play();
            yield return new WaitForSeconds(0.6f);
            Controller.giro = false;
        }
    }
}
