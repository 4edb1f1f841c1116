// Stand-in for the Unity engine: only what src/ and the start use; it prints what a player would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine {

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class RequireComponent (Type type) : Attribute {
		public Type type = type;
	}

	public class GameObject (string name) {
		public string name = name;
		List<Component> components = new ();

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof(T));

		Component AddComponent (Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes (typeof(RequireComponent), true))
				if (!components.Exists (r.type.IsInstanceOfType))
					AddComponent (r.type);
			var c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component => (T)components.Find (c => c is T);

		public void SendMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (var c in components) {
				var m = c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m == null)
					continue;
				received = true;
				if (m.Invoke (c, m.GetParameters ().Length > 0 ? new[] { value } : null) is IEnumerator routine)
					((MonoBehaviour)c).StartCoroutine (routine);
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Console.WriteLine ("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component {
		public GameObject gameObject;
		public AudioSource audio => gameObject.GetComponent<AudioSource> ();
		public Renderer renderer => gameObject.GetComponent<Renderer> ();
	}

	public class MonoBehaviour : Component {
		/// <summary>
		/// The stub runs the whole coroutine at once and blocks the thread on each WaitForSeconds.
		/// Unity instead runs it up to its first yield and resumes the rest on later frames.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ())
				if (routine.Current is WaitForSeconds wait)
					Thread.Sleep ((int)(wait.seconds * 1000));
		}
	}

	public class WaitForSeconds (float seconds) {
		public float seconds = seconds;
	}

	public class AudioClip { public string name; }

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip)
		{
			if (!AudioListener.pause)
				Console.WriteLine (gameObject.name + " plays " + clip.name);
		}
	}

	public static class AudioListener {
		public static bool pause;
		public static float volume = 1;
	}

	/// <summary>
	/// Colors are enum names in this stub, unlike Unity, whose Color is a struct of four floats.
	/// </summary>
	public enum Color { grey, white }

	public class Material {
		public string owner;
		public Color color { set => Console.WriteLine (owner + " turns " + value); }
	}

	public class Renderer : Component {
		Material instance;
		public Material material => instance ??= new Material { owner = gameObject.name };
	}

	public static class Application {
		public static bool runInBackground;
		public static void LoadLevel (string name) => Console.WriteLine ("Level " + name + " loaded");
		public static void Quit () => Console.WriteLine ("Quitting");
	}

	public static class PlayerPrefs {
		/// <summary>
		/// The stub only prints the value and stores nothing, unlike Unity's PlayerPrefs.
		/// </summary>
		public static void SetInt (string key, int value) => Console.WriteLine (key + " saved as " + value);
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}
}
