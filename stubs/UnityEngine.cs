// A stand-in for the Unity engine, with only the members that the scripts in src/ and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		// The loaded scene's objects, in the order they were made; the example clears it to load a scene.
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public Transform transform;
		public bool activeSelf = true;
		private List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T found) return found;
			}
			return null;
		}

		public static GameObject Find (string name) {
			return scene.Find(o => o.activeSelf && o.name == name);
		}

		// Calls the method, public or private, on each component that has it.
		public void SendMessage (string methodName) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		public static void print (object message) {
			Console.WriteLine(message);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;
		public int childCount { get; private set; }

		public void Translate (Vector3 translation) {
			position = position + translation;
		}

		public void Rotate (float x, float y, float z) {
			eulerAngles = eulerAngles + new Vector3(x, y, z);
		}

		public void SetParent (Transform parent) {
			parent.childCount++;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}

	public static class Random {
		private static System.Random random = new System.Random();

		// max is excluded.
		public static int Range (int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class Time {
		// The host runs frames at a fixed step of 1/60 s.
		public static float deltaTime { get { return 1f / 60; } }
	}

	public class GUIText : Component {
		public string text;
	}

	// There is no sound device here: Play only marks the source as playing.
	public class AudioSource : Component {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}
}
