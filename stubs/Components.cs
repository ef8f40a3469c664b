// Stand-ins for the UnityEngine components and assets the scripts use. Nothing is drawn or heard:
// a camera maps points between the screen and its orthographic view of the world, renderers keep
// their settings, an animator sends its clips' events, a body moves by the force it is given and a
// collider takes the taps that fall on it.
using System.Collections.Generic;

namespace UnityEngine {
	public class Camera : Behaviour {
		public Color backgroundColor;
		public float orthographicSize = 5;

		// The enabled camera tagged MainCamera.
		public static Camera main {
			get {
				GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}

		private float HalfWidth {
			get { return orthographicSize * Screen.width / Screen.height; }
		}

		// The z of the point is its distance in front of the camera.
		public Vector3 ViewportToWorldPoint(Vector3 point) {
			Vector3 c = transform.position;
			return new Vector3(c.x + (2 * point.x - 1) * HalfWidth, c.y + (2 * point.y - 1) * orthographicSize, c.z + point.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 point) {
			return ViewportToWorldPoint(new Vector3(point.x / Screen.width, point.y / Screen.height, point.z));
		}

		public Vector3 WorldToScreenPoint(Vector3 point) {
			Vector3 c = transform.position;
			return new Vector3(((point.x - c.x) / HalfWidth + 1) / 2 * Screen.width,
			                   ((point.y - c.y) / orthographicSize + 1) / 2 * Screen.height, point.z - c.z);
		}
	}

	public class Skybox : Behaviour {
		public Material material;
	}

	public class Material : Object {
		public Color color = Color.white;
	}

	public class Texture2D : Object {
	}

	public class Renderer : Component {
		public bool enabled = true;
		public int sortingOrder;
		public Material material = new Material();

		// Each copy gets its own material, as renderer.material does in Unity.
		internal override Component Copy() {
			Renderer copy = (Renderer)base.Copy();
			copy.material = new Material();
			copy.material.color = material.color;
			return copy;
		}
	}

	public class SpriteRenderer : Renderer {
	}

	public class Animator : Behaviour {
		private class Clip {
			public string boolName;
			public float seconds;
			public string eventName;
		}

		private List<Clip> clips = new List<Clip>();

		// Host side, standing in for the animator controller: setting boolName true plays a clip
		// that sends eventName to the object's scripts after the given seconds.
		public void AddClip(string boolName, float seconds, string eventName) {
			Clip clip = new Clip();
			clip.boolName = boolName;
			clip.seconds = seconds;
			clip.eventName = eventName;
			clips.Add(clip);
		}

		public void SetBool(string name, bool value) {
			foreach (Clip clip in clips) {
				if (value && clip.boolName == name) {
					Host.Schedule(gameObject, Time.time + clip.seconds, clip.eventName);
				}
			}
		}
	}

	public class Rigidbody2D : Component {
		internal Vector2 velocity;

		// A force acts for one frame on a body of mass 1; the host moves the body every frame.
		public void AddForce(Vector2 force) {
			velocity = velocity + force * Time.deltaTime;
		}
	}

	public abstract class Collider2D : Behaviour {
		internal abstract bool Holds(Vector2 offset, Vector3 scale);
	}

	public class BoxCollider2D : Collider2D {
		public Vector2 size = new Vector2(1, 1);

		internal override bool Holds(Vector2 offset, Vector3 scale) {
			return System.Math.Abs(offset.x) <= size.x * System.Math.Abs(scale.x) / 2
				&& System.Math.Abs(offset.y) <= size.y * System.Math.Abs(scale.y) / 2;
		}
	}

	public class CircleCollider2D : Collider2D {
		public float radius = 0.5f;

		internal override bool Holds(Vector2 offset, Vector3 scale) {
			float r = radius * System.Math.Max(System.Math.Abs(scale.x), System.Math.Abs(scale.y));
			return offset.x * offset.x + offset.y * offset.y <= r * r;
		}
	}

	public class AudioClip : Object {
		// A placeholder clip is silent.
		public float length {
			get { return 0; }
		}
	}

	public class ParticleSystem : Component {
	}
}
