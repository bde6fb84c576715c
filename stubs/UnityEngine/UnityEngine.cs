// Stand-in for the Unity engine, which can't be had here: only what src/ and example/ call. It renders
// nothing: GUI.DrawTexture and Text print what they would show. The host (example/) plays the engine's
// loop with SendMessage and MonoBehaviour.Tick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class MonoBehaviour : Object {
		static float time;
		static List<(float wake, IEnumerator routine)> coroutines = new List<(float, IEnumerator)>();

		object Call(string methodName) {
			return GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
		}

		// Calls the method of that name, public or private, where the component has one.
		public void SendMessage(string methodName) {
			Call(methodName);
		}

		public void StartCoroutine(string methodName) {
			Resume((IEnumerator)Call(methodName));
		}

		static void Resume(IEnumerator routine) {
			if (routine.MoveNext())
				coroutines.Add((time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), routine));
		}

		// One frame, seconds after the last: each coroutine whose wait is over runs on to its next yield.
		public static void Tick(float seconds) {
			time += seconds;
			var due = coroutines.Where(c => c.wake <= time).ToList();
			coroutines.RemoveAll(due.Contains);
			foreach (var c in due)
				Resume(c.routine);
		}
	}

	public class SerializeField : Attribute {}

	public class Texture : Object {}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator -(Vector2 a, Vector2 b) {
			return new Vector2(a.x - b.x, a.y - b.y);
		}
	}

	public struct Vector3 {}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf {
		public static float Abs(float f) {
			return Math.Abs(f);
		}
	}

	public static class GUI {
		public static void DrawTexture(Rect position, Texture image) {
			Console.WriteLine($"DrawTexture {position.x} {position.y} {position.width} {position.height} {image.name}");
		}
	}

	public static class Resources {
		// One T for each file in Resources/<path> beside the program, by file name.
		public static T[] LoadAll<T>(string path) where T : Object, new() {
			return Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", path)).OrderBy(f => f, StringComparer.Ordinal)
				.Select(f => new T { name = Path.GetFileNameWithoutExtension(f) }).ToArray();
		}
	}

	public static class Social {
		public static ISocialPlatform Active;

		public static ILocalUser localUser {
			get { return Active.localUser; }
		}
	}
}

namespace UnityEngine.SocialPlatforms {
	public interface ISocialPlatform {
		ILocalUser localUser { get; }
	}

	public interface ILocalUser {
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface IScore {
		int rank { get; }
		string formattedValue { get; }
	}
}

namespace UnityEngine.EventSystems {
	public class PointerEventData {
		public Vector2 position;
	}

	public interface IPointerDownHandler {
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler {
		void OnPointerUp(PointerEventData eventData);
	}
}

namespace UnityEngine.Events {}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		// There is no renderer here: setting the text prints it.
		public string text {
			set { Console.WriteLine(name + ": " + value); }
		}
	}
}
