// Stand-ins for UnityEngine.Component, Behaviour and Transform. A transform holds a position
// relative to its parent, so a child moves with its parent.
using System.Collections.Generic;

namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public Renderer renderer {
			get { return gameObject.renderer; }
		}

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Copy() {
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component {
		private bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set {
				isEnabled = value;
				MonoBehaviour script = this as MonoBehaviour;
				if (script != null) {
					script.Wake();
				}
			}
		}
	}

	public class Transform : Component {
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		internal List<Transform> children = new List<Transform>();
		private Vector3 localPosition;
		private Transform parentTransform;

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		// As in Unity, a new parent keeps the child where it is in the world.
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				if (parentTransform != null) {
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null) {
					value.children.Add(this);
				}
				position = world;
			}
		}

		public void Rotate(Vector3 eulers) {
			eulerAngles = eulerAngles + eulers;
		}

		internal override Component Copy() {
			Transform copy = (Transform)base.Copy();
			copy.children = new List<Transform>();
			return copy;
		}
	}
}
