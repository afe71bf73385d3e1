// Stand-in for the Unity engine, which cannot run here: only the members that the scripts in src/
// call, and the frame loop that the engine runs for them (Engine). Nothing is drawn; logs,
// sounds and the leaderboard go to standard output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class Sprite : Object {
	}

	public class GameObject : Object {
		public bool activeSelf = true;
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			Engine.objects.Add (this);
		}

		/// <summary>
		/// Only the flag changes here; Unity would also call OnEnable or OnDisable on the object's
		/// scripts.
		/// </summary>
		public void SetActive (bool value) {
			activeSelf = value;
		}

		/// <summary>
		/// Unity calls Awake on a new script when its object is active, but this stub calls nothing
		/// here, so a script added after Engine.Load has run is never woken.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		internal IEnumerable<MonoBehaviour> behaviours { get { return components.OfType<MonoBehaviour> (); } }
	}

	public class Transform {
		public float angle;

		/// <summary>
		/// Only the z angle is added, and x and y are ignored, unlike Unity, which rotates about
		/// all three axes.
		/// </summary>
		public void Rotate (float x, float y, float z) {
			angle += z;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public bool enabled = true;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
		public void StartCoroutine (string methodName, object value) {
			Engine.Run ((IEnumerator)Engine.Send (this, methodName, value));
		}

		public void Invoke (string methodName, float time) {
			Engine.Run (Later (methodName, time));
		}

		IEnumerator Later (string methodName, float time) {
			yield return new WaitForSeconds (time);
			Engine.Send (this, methodName);
		}
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class AudioSource : Component {
		public void Play () {
			Debug.Log (gameObject.name + " plays its sound");
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Random {
		static System.Random random = new System.Random ();

		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public static class Time {
		/// <summary>
		/// This gives a fixed 1/targetFrameRate seconds, or 1/60 when that rate is not positive, so
		/// a rate of 30 gives about 0.033 every frame; Unity measures the real time since the last
		/// frame.
		/// </summary>
		public static float deltaTime { get { return (float)Engine.frame; } }
	}

	public static class QualitySettings {
		public static int vSyncCount = 1;
	}

	public static class Application {
		public static int targetFrameRate = -1;
	}

	public class LocalUser {
		public bool authenticated;

		public void Authenticate (Action<bool> callback) {
			authenticated = true;
			callback (true);
		}
	}

	public static class Social {
		public static LocalUser localUser = new LocalUser ();
		static Dictionary<string, long> best = new Dictionary<string, long> ();

		/// <summary>
		/// Keeps the local user's best score on each leaderboard; answers whether the user is signed in.
		/// </summary>
		public static void ReportScore (long score, string board, Action<bool> callback) {
			if (localUser.authenticated)
				best [board] = Math.Max (score, best.GetValueOrDefault (board));
			callback (localUser.authenticated);
		}

		public static void ShowLeaderboardUI () {
			foreach (KeyValuePair<string, long> board in best)
				Debug.Log ("Leaderboard " + board.Key + ": " + board.Value);
		}
	}

	/// <summary>
	/// The engine's frame loop. The host registers a builder for each scene, then taps objects and
	/// lets game time pass; a frame calls Update, steps the coroutines and Invokes that are due,
	/// then does a pending scene load.
	/// </summary>
	public static class Engine {
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		public static string scene;
		public static List<GameObject> objects = new List<GameObject> ();
		internal static string pending;
		static double now;
		static List<KeyValuePair<double, IEnumerator>> routines = new List<KeyValuePair<double, IEnumerator>> ();

		internal static double frame { get { return 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60); } }

		public static void Load (string name) {
			scene = name;
			pending = null;
			objects.Clear ();
			routines.Clear ();
			scenes [name] ();
			Call ("Awake", o => o.activeSelf);
			Call ("Start", o => o.activeSelf);
		}

		public static void Tap (string name) {
			Call ("OnMouseDown", o => o.activeSelf && o.name == name);
			Frame ();
		}

		public static void Wait (float seconds) {
			// The small margin keeps rounding in the summed frame times from costing a frame.
			for (double end = now + seconds - 1e-6; now < end;)
				Frame ();
		}

		static void Frame () {
			now += frame;
			Call ("Update", o => o.activeSelf);
			foreach (KeyValuePair<double, IEnumerator> routine in routines.ToArray ()) {
				if (routine.Key <= now) {
					routines.Remove (routine);
					Run (routine.Value);
				}
			}
			if (pending != null)
				Load (pending);
		}

		static void Call (string method, Func<GameObject, bool> which) {
			foreach (MonoBehaviour behaviour in objects.Where (which).SelectMany (o => o.behaviours).ToArray ())
				Send (behaviour, method);
		}

		internal static object Send (object target, string method, params object[] args) {
			MethodInfo info = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return info == null ? null : info.Invoke (target, args);
		}

		internal static void Run (IEnumerator routine) {
			if (routine.MoveNext ())
				routines.Add (new KeyValuePair<double, IEnumerator> (now + ((WaitForSeconds)routine.Current).seconds - 1e-6, routine));
		}
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadScene (string sceneName) {
			Engine.pending = sceneName;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}
}
