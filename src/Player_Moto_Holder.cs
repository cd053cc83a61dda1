/*
 * Spins this object slowly about the world Y axis and, while a single finger drags, turns it
 * further by the touch's horizontal movement, playing the attached sound during the drag.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Moto_Holder : MonoBehaviour
{
	public float counter;
	private float h;
	private float v;
	private float horizontalSpeed;
	private float verticalSpeed;

	public Player_Moto_Holder()
	{
		horizontalSpeed = 2f;
		verticalSpeed = 2f;
	}

	public virtual void Update()
	{
		transform.Rotate(0f, 10f * Time.deltaTime, 0f, Space.World);
		if (Input.touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Moved)
			{
				// counter climbs 10 per second of dragging, so at 60 fps (about 0.167 per frame)
				// drag rotation starts after 6 frames; a single touch in any other phase resets
				// it, but lifting all fingers does not.
				counter += 10f * Time.deltaTime;
				if (counter > 1f)
				{
					// A 5 pixel drag to the right gives h = 10, which rotates the object 10
					// degrees the opposite way.
					h = horizontalSpeed * touch.deltaPosition.x;
					transform.Rotate(0f, -h, 0f, Space.World);
					if (!GetComponent<AudioSource>().isPlaying)
					{
						GetComponent<AudioSource>().Play();
					}
				}
			}
			else
			{
				counter = 0f;
				if (GetComponent<AudioSource>().isPlaying)
				{
					GetComponent<AudioSource>().Stop();
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
