/*
 * Plays this object's sound and spawns backGroundLoadingHome once a lone touch is released over
 * this object's GUITexture.
 */
using UnityEngine;
[System.Serializable]
public class ButtonHome : MonoBehaviour
{
	public GameObject backGroundLoadingHome;
	public ButtonHome()
	{
	}

	public virtual void Update ()
	{
		// Multi-finger touches are ignored.
		if (Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Ended)
			{
				if (GetComponent<GUITexture>().HitTest(touch.position))
				{
					GetComponent<AudioSource>().Play();

					Instantiate(backGroundLoadingHome);
				}
			}
		}
	}
}
