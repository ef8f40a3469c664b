// Stand-in for UnityEngine.MonoBehaviour: the engine's messages (Awake, OnEnable, Start, Update,
// OnDisable, OnMouseDown, OnLevelWasLoaded, animation events) are sent by name through
// reflection, private methods included, and coroutines resume after what they yield.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		private class Routine {
			public IEnumerator body;
			public float wakeAt;
			public int frame;
		}

		private List<Routine> routines = new List<Routine>();
		private bool awoken;
		private bool onEnabled;
		internal bool started;

		public void StartCoroutine(IEnumerator routine) {
			Routine r = new Routine();
			r.body = routine;
			routines.Add(r);
			Step(r);
		}

		public void StopAllCoroutines() {
			routines.Clear();
		}

		private void Step(Routine r) {
			r.frame = Host.frame;
			if (!r.body.MoveNext()) {
				routines.Remove(r);
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.wakeAt = Time.time + (wait == null ? 0 : wait.seconds);
		}

		// Resumes each coroutine whose wait is over; one that yielded this frame waits for the next.
		internal void Resume() {
			foreach (Routine r in routines.ToArray()) {
				if (onEnabled && routines.Contains(r) && r.frame < Host.frame && Time.time >= r.wakeAt) {
					Step(r);
				}
			}
		}

		internal bool Live {
			get { return onEnabled; }
		}

		internal void Wake() {
			if (!awoken && !destroyed && gameObject.Live) {
				awoken = true;
				Send("Awake");
			}
			bool live = awoken && enabled && !destroyed && gameObject.Live;
			if (live != onEnabled) {
				onEnabled = live;
				Send(live ? "OnEnable" : "OnDisable");
			}
			if (destroyed || !gameObject.activeInHierarchy) {
				routines.Clear();
			}
		}

		// Each type's handler of a message is looked up once, as the engine does.
		private static Dictionary<(System.Type, string, int), MethodInfo> handlers = new Dictionary<(System.Type, string, int), MethodInfo>();

		internal void Send(string message, params object[] args) {
			(System.Type, string, int) key = (GetType(), message, args.Length);
			MethodInfo handler;
			if (!handlers.TryGetValue(key, out handler)) {
				handler = Find(message, args.Length);
				handlers[key] = handler;
			}
			if (handler == null) {
				return;
			}
			try {
				handler.Invoke(this, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		private MethodInfo Find(string message, int argCount) {
			for (System.Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name == message && m.GetParameters().Length == argCount) {
						return m;
					}
				}
			}
			return null;
		}

		internal override Component Copy() {
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.routines = new List<Routine>();
			copy.awoken = false;
			copy.onEnabled = false;
			copy.started = false;
			return copy;
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
