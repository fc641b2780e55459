// A stand-in for the Unity engine: only what this game's scripts and its console host call.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public class GameObject {

		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour {
			return components.Find(c => c is T) as T;
		}
	}

	public struct Color {

		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color green => new Color(0, 1, 0);
		public static Color black => new Color(0, 0, 0);
		public static Color gray => new Color(0.5f, 0.5f, 0.5f);
		public static Color grey => gray;
		public static Color white => new Color(1, 1, 1);

		public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}

	/// <summary>
	/// Records what was asked for; the host opens the scene or ends the run.
	/// </summary>
	public static class Application {

		public static string levelRequested;
		public static bool quitRequested;

		public static void LoadLevel(string name) => levelRequested = name;
		public static void Quit() => quitRequested = true;
	}
}

namespace UnityEngine.UI {

	public class Text : MonoBehaviour {
		public string text;
		public Color color;
	}

	public class Image : MonoBehaviour {
		public Color color;
	}
}
