// Stands in for the Unity engine: it logs what the scripts ask of it and draws, plays or moves nothing.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class GameObject {
		static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public string tag;
		public Transform transform = new Transform ();
		public GameObject () => scene.Add (this);
		public static GameObject FindGameObjectWithTag (string tag) => scene.FindLast (o => o.tag == tag);
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this, transform = transform };
			components.Add (component);
			return component;
		}
		/// <summary>
		/// A name that no component defines is skipped silently here, whereas Unity's SendMessage
		/// logs a no-receiver error by default.
		/// </summary>
		public void SendMessage (string name, object value = null) {
			foreach (Component component in components) {
				var method = component.GetType ().GetMethod (name, Instance | Public | NonPublic);
				method?.Invoke (component, method.GetParameters ().Length > 0 ? new[] { value } : null);
			}
		}
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform;
		public T GetComponent<T> () where T : Component => gameObject.components.Find (c => c is T) as T;
	}
	public class Transform {
		public Vector3 position;
	}
	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class CharacterController : Collider {}
	public class AudioClip {}
	public class AudioSource : Component {
		public AudioClip clip;
		/// <summary>
		/// A plain writable field that Play sets and nothing clears, whereas Unity's isPlaying is
		/// read-only and drops to false when playback ends.
		/// </summary>
		public bool isPlaying;
		public void Play () {
			isPlaying = true;
			Debug.Log ("playing");
		}
	}
	public class NavMeshAgent : Component {
		public void SetDestination (Vector3 target) => Debug.Log ("heading to " + target);
		public void Stop () => Debug.Log ("stopped");
		public void Resume () => Debug.Log ("resumed");
	}
	public class Animator : Component {
		public void SetBool (string name, bool value) => Debug.Log (name + " " + value);
		public void SetFloat (string name, float value) => Debug.Log (name + " " + value);
	}
	public static class Debug {
		public static void Log (object message) => System.Console.WriteLine (message);
	}
	public static class Random {
		public static int Range (int min, int max) => System.Random.Shared.Next (min, max);
	}
}
