// Stand-in for the parts of the Unity engine that the scripts call; it is not the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf = true;
		/// <summary>
		/// Starts empty, unlike Unity, where every new GameObject already carries a Transform.
		/// </summary>
		internal List<Component> components = new List<Component>();

		/// <summary>
		/// Only sets the flag, while Unity also updates activeInHierarchy and calls OnEnable or
		/// OnDisable on the object's scripts.
		/// </summary>
		public void SetActive(bool value) {
			this.activeSelf = value;
		}

		/// <summary>
		/// Only constructs the component, while Unity also runs Awake and OnEnable on a
		/// MonoBehaviour added to an active object.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			this.components.Add(component);
			return component;
		}
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T>() {
			return this.gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Sprite {
		public string name;
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public static class Mathf {
		public static float Max(float a, float b) {
			return Math.Max(a, b);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in this static dictionary for the life of the process and are shared by
		/// every test, unlike Unity, which writes them to disk.
		/// </summary>
		private static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue) {
			return values.GetValueOrDefault(key) is int value ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static string GetString(string key, string defaultValue) {
			return values.GetValueOrDefault(key) as string ?? defaultValue;
		}

		public static void SetString(string key, string value) {
			values[key] = value;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public virtual string text { get; set; }
	}
}
