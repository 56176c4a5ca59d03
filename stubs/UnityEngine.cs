// Stand-in for the Unity engine (the host, not rebuilt): only what the scripts call.
using System.Reflection;

namespace UnityEngine {
	public class Object {
		// This stand-in destroys nothing on a scene load.
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class GameObject : Object { }

	public class MonoBehaviour : Object {
		public GameObject gameObject { get; } = new GameObject();

		public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
	}

	public struct Vector2 { }

	namespace Events {
		public class UnityEvent<T0> { }
	}

	namespace UI {
		public class ScrollRect {
			public class ScrollRectEvent : Events.UnityEvent<Vector2> { }
		}
	}

	namespace SceneManagement {
		public static class SceneManager {
			public static void LoadSceneAsync(string sceneName) => System.Console.WriteLine("LoadSceneAsync " + sceneName);
		}
	}
}
