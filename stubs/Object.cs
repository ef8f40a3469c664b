// Stand-in for UnityEngine.Object, the base of every engine object: Instantiate copies a
// GameObject with its children and components, Destroy takes effect at the end of the frame,
// and a destroyed object compares equal to null, as in Unity.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		public static Object Instantiate(Object original) {
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, copies);
			copy.name = source.name + "(Clone)";
			copy.transform.parent = null;
			// References inside the copied tree point at the copy's own objects, as in Unity.
			foreach (Object o in copies.Values) {
				for (System.Type t = o.GetType(); t != typeof(object); t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						Object value = f.GetValue(o) as Object;
						if (value != null && copies.ContainsKey(value)) {
							f.SetValue(o, copies[value]);
						}
					}
				}
			}
			copy.Wake();
			return copies[original];
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			Object copy = Instantiate(original);
			GameObject root = copy as GameObject ?? ((Component)copy).gameObject;
			root.transform.position = position;
			return copy;
		}

		private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> copies) {
			GameObject copy = (GameObject)source.MemberwiseClone();
			copy.prefab = false;
			copy.kept = false;
			copy.components = new List<Component>();
			copies[source] = copy;
			foreach (Component c in source.components) {
				Component cc = c.Copy();
				cc.gameObject = copy;
				copy.components.Add(cc);
				copies[c] = cc;
			}
			Host.objects.Add(copy);
			foreach (Transform child in source.transform.children) {
				CopyTree(child.gameObject, copies).transform.parent = copy.transform;
			}
			return copy;
		}

		public static void Destroy(Object obj) {
			Host.doomed.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		public static bool operator ==(Object a, Object b) {
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		// Engine lists find an object by reference, destroyed or not.
		public override bool Equals(object other) {
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
