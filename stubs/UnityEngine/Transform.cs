// Stand-in for Unity's Transform (written here from its callers, not Unity's code).
// Scale is stored but not applied to children's positions.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component
	{
		internal Vector3 local;
		internal Quaternion localRot = Quaternion.identity;
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform> ();
		/// <summary>
		/// A public field here, where Unity has a property, so assigning it runs no code.
		/// </summary>
		public Vector3 localScale = new Vector3 (1, 1, 1);

		internal Transform () {}

		public Vector3 localPosition { get { return local; } set { local = value; } }
		public Quaternion localRotation { get { return localRot; } set { localRot = value.Normalized (); } }

		public Vector3 position
		{
			get { return parentTransform == null ? local : parentTransform.position + parentTransform.rotation * local; }
			set { local = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRot = parentTransform == null ? value.Normalized () : Quaternion.Inverse (parentTransform.rotation) * value.Normalized (); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler (value.x, value.y, value.z); }
		}

		// Setting the parent keeps the world position and rotation.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null) parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null) value.children.Add (this);
				position = p;
				rotation = r;
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public void Translate (Vector3 translation) { position = position + rotation * translation; }

		public void Rotate (float xAngle, float yAngle, float zAngle, Space relativeTo)
		{
			Quaternion turn = Quaternion.Euler (xAngle, yAngle, zAngle);
			rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
		}

		public void LookAt (Transform target)
		{
			Vector3 direction = target.position - position;
			if (direction.magnitude > 0) rotation = Quaternion.LookRotation (direction, Vector3.up);
		}
	}
}
