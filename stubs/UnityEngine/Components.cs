// Stand-in for Unity's GUI, audio, animation, physics and rendering parts (written here from their
// callers, not Unity's code). Nothing is rendered or heard: what is drawn and played is recorded.
using System;

namespace UnityEngine
{
	public class GUIStyle {}
	public class GUISkin : Object {}
	public class Texture : Object {}

	public static class GUI
	{
		public static int depth;
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		static Rect Draw (string kind, Rect r, string text)
		{
			Rect screen = new Rect (r.x * matrix.m00 + matrix.m03, r.y * matrix.m11 + matrix.m13, r.width * matrix.m00, r.height * matrix.m11);
			Engine.drawn.Add (new Drawn { kind = kind, owner = Engine.drawing.name, text = text, rect = screen });
			return screen;
		}

		// True in the frame the pointer is released inside the rect (pressed inside it too).
		public static bool Button (Rect position, string text, GUIStyle style) { return Input.Clicked (Draw ("button", position, text), false); }
		// True while the pointer is held inside the rect.
		public static bool RepeatButton (Rect position, string text, GUIStyle style) { return Input.Clicked (Draw ("button", position, text), true); }
		public static void Box (Rect position, string text, GUIStyle style) { Draw ("box", position, text); }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	// pixelInset is the texture's rect on the screen, in GUI points (y from the top).
	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;

		public bool HitTest (Vector3 screenPosition)
		{
			return pixelInset.Contains (new Vector2 (screenPosition.x, Screen.height - screenPosition.y));
		}
	}

	public class AudioClip : Object
	{
		public float length;
		public AudioClip (string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
			Engine.Log ("play " + name + ": " + (clip == null ? "(no clip)" : clip.name));
		}

		public void Stop ()
		{
			if (isPlaying) Engine.Log ("stop " + name);
			isPlaying = false;
		}

		public void PlayOneShot (AudioClip oneShot) { Engine.Log ("play " + name + ": " + (oneShot == null ? "(no clip)" : oneShot.name) + " (once)"); }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Animation : Behaviour
	{
		public string playing;

		public bool Play (string animation)
		{
			playing = animation;
			Engine.Log ("animate " + name + ": " + animation);
			return true;
		}

		public void Stop () { playing = null; }
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material[] materials = new Material[0];
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3 (0, -9.81f, 0);
	}

	// A box of the given size around the transform; a size of 0 on an axis makes it a plane.
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 size = new Vector3 (1, 1, 1);

		public bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit ();
			Quaternion toLocal = Quaternion.Inverse (transform.rotation);
			Vector3 o = toLocal * (ray.origin - transform.position), d = toLocal * ray.direction;
			float[] origin = { o.x, o.y, o.z }, dir = { d.x, d.y, d.z }, half = { size.x / 2, size.y / 2, size.z / 2 };
			float near = 0, far = maxDistance;
			int face = -1;
			for (int i = 0; i < 3; i++) {
				if (Math.Abs (dir [i]) < 1e-6f) {
					if (Math.Abs (origin [i]) > half [i]) return false;
					continue;
				}
				float t1 = (-half [i] - origin [i]) / dir [i], t2 = (half [i] - origin [i]) / dir [i];
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
				if (t1 > near) { near = t1; face = i; }
				far = Math.Min (far, t2);
				if (near > far) return false;
			}
			if (face < 0) return false;
			float[] n = new float[3];
			n [face] = dir [face] > 0 ? -1 : 1;
			hitInfo.distance = near;
			hitInfo.point = ray.origin + ray.direction * near;
			hitInfo.normal = transform.rotation * new Vector3 (n [0], n [1], n [2]);
			return true;
		}
	}
}
