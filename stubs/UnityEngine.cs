// Stand-in for the Unity engine, with only the members that this project calls.
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class MonoBehaviour : Component { }

	public class RectTransform : Component
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float y;
	}

	public class GameObject
	{
		readonly List<Component> components = new ();
		/// <summary>
		/// Starts false here, unlike Unity, where a new GameObject is active.
		/// </summary>
		public bool activeSelf;
		public GameObject () => AddComponent<RectTransform> ();
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SetActive (bool value)
		{
			// Awake and OnEnable run here on every switch from inactive to active, whereas Unity
			// runs Awake only once per component.
			if (value && !activeSelf)
				foreach (var component in components)
					foreach (var name in new[] { "Awake", "OnEnable" })
						component.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
			activeSelf = value;
		}
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource
	{
		public AudioClip clip;
		public bool isPlaying;
		public void Play () => isPlaying = true;
		public void Stop () => isPlaying = false;
	}

	public static class Resources
	{
		public static AudioClip Load (string path) => new AudioClip { name = path };
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new ();
		public static int GetInt (string key, int defaultValue = 0) => ints.GetValueOrDefault (key, defaultValue);
		public static void SetInt (string key, int value) => ints [key] = value;
		public static void Save () { }
		public static void DeleteAll () => ints.Clear ();
	}

	public static class Mathf
	{
		public static int Clamp (int value, int min, int max) => Math.Clamp (value, min, max);
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement { }
