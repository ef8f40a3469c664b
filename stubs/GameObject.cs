// Stand-in for UnityEngine.GameObject: a named, tagged holder of components, always with a
// Transform, that can be switched on and off.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject : Object {
		public string tag = "Untagged";
		internal List<Component> components = new List<Component>();
		// A prefab is kept out of the scene until Instantiate copies it in.
		internal bool prefab;
		internal bool kept;
		private bool active = true;

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public Transform transform {
			get { return (Transform)components[0]; }
		}

		public GameObject gameObject {
			get { return this; }
		}

		public Renderer renderer {
			get { return GetComponent<Renderer>(); }
		}

		public bool activeSelf {
			get { return active; }
		}

		internal bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) {
			active = value;
			Wake();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Wake();
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) {
				if (c is T && !c.destroyed) {
					return (T)c;
				}
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag) {
			foreach (GameObject go in Host.objects) {
				if (go.tag == tag && go.activeInHierarchy) {
					return go;
				}
			}
			return null;
		}

		// Brings every script in this tree in line with its state: Awake, OnEnable, OnDisable.
		internal void Wake() {
			foreach (Component c in components.ToArray()) {
				MonoBehaviour script = c as MonoBehaviour;
				if (script != null) {
					script.Wake();
				}
			}
			foreach (Transform child in transform.children.ToArray()) {
				child.gameObject.Wake();
			}
		}

		internal bool Live {
			get { return !destroyed && !prefab && !Host.building && activeInHierarchy; }
		}
	}
}
