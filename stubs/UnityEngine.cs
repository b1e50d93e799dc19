// A plain stand-in for Unity's UnityEngine, which can't be had here; Unity is not rebuilt. It holds
// only the members that the scripts in src/ call, each doing its real work, and the few that a host
// needs to drive them: the mouse, the frame time and the resuming of coroutines once a frame.
// Nothing is rendered.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector3 point)
		{
			return point.x >= this.x && point.x < this.x + this.width && point.y >= this.y && point.y < this.y + this.height;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class GameObject
	{
		public string name;

		public GameObject (string name)
		{
			this.name = name;
			this.activeSelf = true;
		}

		public bool activeSelf { get; private set; }

		public void SetActive (bool value)
		{
			this.activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Collider : Component
	{
	}

	public class Texture
	{
	}

	public class Texture2D : Texture
	{
	}

	/// <summary>
	/// Its screen rectangle is pixelInset, as for a texture whose transform stands at the origin
	/// with no scale.
	/// </summary>
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public Rect GetScreenRect ()
		{
			return this.pixelInset;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		private static readonly List<KeyValuePair<float, IEnumerator>> waiting = new List<KeyValuePair<float, IEnumerator>> ();

		/// <summary>
		/// Runs the routine to its first yield, as Unity does; a WaitForSeconds it yields holds it
		/// until Time.time has moved on that far.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			MonoBehaviour.Step (routine);
		}

		private static void Step (IEnumerator routine)
		{
			if (routine.MoveNext ()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				MonoBehaviour.waiting.Add (new KeyValuePair<float, IEnumerator> (Time.time + (wait == null ? 0f : wait.seconds), routine));
			}
		}

		/// <summary>
		/// The host calls this once a frame, after Update: each coroutine whose wait has run out
		/// goes on to its next yield.
		/// </summary>
		public static void ResumeCoroutines ()
		{
			List<KeyValuePair<float, IEnumerator>> due = MonoBehaviour.waiting.FindAll (entry => entry.Key <= Time.time);
			MonoBehaviour.waiting.RemoveAll (due.Contains);
			foreach (KeyValuePair<float, IEnumerator> entry in due) {
				MonoBehaviour.Step (entry.Value);
			}
		}
	}

	/// <summary>
	/// Saved progress, kept in memory for the life of the process.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return PlayerPrefs.ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			PlayerPrefs.ints[key] = value;
		}

		public static void DeleteAll ()
		{
			PlayerPrefs.ints.Clear ();
		}
	}

	public static class Input
	{
		/// <summary>
		/// Set by the host: where the mouse is, and the button that went down this frame (-1 for
		/// none).
		/// </summary>
		public static Vector3 mousePosition;
		public static int buttonDownThisFrame = -1;

		public static bool GetMouseButtonDown (int button)
		{
			return button == Input.buttonDownThisFrame;
		}
	}

	public static class Application
	{
		/// <summary>
		/// The name of the level that LoadLevel was last asked to load.
		/// </summary>
		public static string loadedLevelName;

		public static void LoadLevel (string name)
		{
			Application.loadedLevelName = name;
		}
	}

	public static class GUI
	{
		public static Color color = new Color (1f, 1f, 1f, 1f);
		public static int depth;

		public static void DrawTexture (Rect position, Texture image)
		{
		}
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}

	/// <summary>
	/// Set by the host at the start of each frame.
	/// </summary>
	public static class Time
	{
		public static float deltaTime;
		public static float time;
	}

	public static class Mathf
	{
		public static float Clamp01 (float value)
		{
			return value < 0f ? 0f : (value > 1f ? 1f : value);
		}
	}
}
