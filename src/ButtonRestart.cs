/*
 * On release of a lone touch over this object's GUITexture, plays this object's sound and spawns
 * backGroundLoading.
 */
using UnityEngine;
[System.Serializable]
public class ButtonRestart : MonoBehaviour
{
	public GameObject backGroundLoading;
	public ButtonRestart()
	{
	}

	public virtual void Update ()
	{
		if (Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			// Acting only on release fires once per tap.
			if (touch.phase == TouchPhase.Ended)
			{
				if (GetComponent<GUITexture>().HitTest(touch.position))
				{
					GetComponent<AudioSource>().Play();
					
					Instantiate(backGroundLoading); 
				}
			}
		}
	}
}
