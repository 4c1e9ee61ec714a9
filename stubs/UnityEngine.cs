// Stand-ins, not the real ones, for Unity (engine, player) and elnerex sound.
using System.Collections;
using System.Linq;
using System.Reflection;
using UnityEngine;

var wheel = new spinner_4 ();
var buttons = new button_script { red_btn = new UnityEngine.UI.Button (), numbers_col = Enumerable.Range (0, 8).Select (a => new PolygonCollider2D ()).ToArray () };
int steps = 0;
while (!wheel.isStoped && steps < 3000) {
	wheel.Step ();
	if (args.Contains (++steps / 50f + "") && buttons.red_btn.interactable) {
		spinner_4.spin_ins._sstopSpin ();
	}
}
System.Console.WriteLine ($"{steps / 50f} s: at {wheel.transform.angle:0}, numbers on: {buttons.numbers_col.Count (c => c.enabled)}");

namespace UnityEngine {
	public class Component {
		public bool enabled;
		public Transform transform = new ();
		public T GetComponent<T> () {
			// Casts this component to T, unlike Unity, which looks up components on the
			// GameObject.
			return (T) (object) this;
		}
	}
	public class Transform {
		public float angle;
		public void Rotate (Vector3 v) {
			angle = (angle + v.z) % 360;
		}
	}
	public struct Vector3 {
		public float z;
		public static Vector3 forward = new () { z = 1 };
		public static Vector3 operator * (Vector3 v, float f) {
			return new () { z = v.z * f };
		}
	}
	public class PolygonCollider2D : Component { }
	public class WaitForSeconds (float seconds) {
		public float seconds = seconds;
	}
	public static class Random {
		public static float Range (float min, float max) {
			return min + System.Random.Shared.NextSingle () * (max - min);
		}
	}
	public class MonoBehaviour : Component {
		System.Collections.Generic.List<IEnumerator> routines = new ();
		/// <summary>
		/// Runs Reset and Start on construction, unlike Unity, which calls them from the engine.
		/// </summary>
		public MonoBehaviour () {
			send ("Reset");
			send ("Start");
		}
		void send (string name) {
			GetType ().GetMethod (name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (this, null);
		}
		public void StartCoroutine (IEnumerator routine) {
			routines.Add (routine);
		}
		public void Step () {
			send ("FixedUpdate");
			// Each Step shortens a wait by a fixed 0.02, unlike Unity, which uses scaled game
			// time.
			routines.RemoveAll (r => !(r.Current is WaitForSeconds w && (w.seconds -= 0.02f) > 0) && !r.MoveNext ());
		}
	}
}
namespace UnityEngine.UI {
	public class Button : Component {
		public bool interactable;
	}
}
namespace elnerex_namespace {
	public static class elnerex {
		public static void sound_stop (string name) {
			System.Console.WriteLine (name + " stops");
		}
	}
}
