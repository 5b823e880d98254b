// A stand-in of the Unity engine: time, randomness, screen, saved preferences, quality, levels,
// input and debug drawing, with what the game's scripts call. The host (Host.cs) drives them.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }

		// Scaled time since the game started.
		public static float time { get; internal set; }

		public static float timeScale { get; set; } = 1;
	}

	public static class Random
	{
		/// <summary>
		/// Seeded with 0, so each run gives the same numbers, unlike Unity, which seeds itself when
		/// the player starts.
		/// </summary>
		internal static System.Random rng = new System.Random(0);

		// The upper bound is excluded.
		public static int Range(int min, int max)
		{
			return min < max ? rng.Next(min, max) : min;
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1024;

		public static int height { get; set; } = 768;

		public static bool fullScreen { get; set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Held only in memory for the run, unlike Unity, which saves preferences to disk.
		/// </summary>
		static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return saved.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static float GetFloat(string key)
		{
			return saved.TryGetValue(key, out object v) && v is float f ? f : 0;
		}

		public static void SetInt(string key, int value)
		{
			saved[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			saved[key] = value;
		}

		public static void DeleteAll()
		{
			saved.Clear();
		}
	}

	public enum QualityLevel
	{
		Fastest,
		Fast,
		Simple,
		Good,
		Beautiful,
		Fantastic
	}

	public static class QualitySettings
	{
		public static QualityLevel currentLevel { get; set; } = QualityLevel.Good;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		public static int loadedLevel { get; internal set; }

		// The level is asked for now and loaded at the end of the frame, as in Unity.
		public static void LoadLevel(string name)
		{
			Host.Ask(name, -1);
		}

		public static void LoadLevel(int index)
		{
			Host.Ask(null, index);
		}

		public static void Quit()
		{
			// Only flags the host and play goes on, unlike a Unity player, which closes.
			Host.quit = true;
		}
	}

	public static class Debug
	{
		/// <summary>
		/// An empty body: Unity draws the line in the Scene view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
		}
	}

	public enum KeyCode
	{
		None = 0,
		K = 107
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	// Reads what the host has set: axes, held keys and touches.
	public static class Input
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static readonly List<Touch> touches = new List<Touch>();

		public static bool anyKey { get; set; }

		public static int touchCount
		{
			get { return touches.Count; }
		}

		public static float GetAxis(string axisName)
		{
			return axes.TryGetValue(axisName, out float v) ? v : 0;
		}

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static void SetAxis(string axisName, float value)
		{
			axes[axisName] = value;
		}

		public static void SetKey(KeyCode key, bool down)
		{
			if (down)
				keys.Add(key);
			else
				keys.Remove(key);
		}

		public static void SetTouches(params Touch[] now)
		{
			touches.Clear();
			touches.AddRange(now);
		}

		internal static void Clear()
		{
			axes.Clear();
			keys.Clear();
			touches.Clear();
			anyKey = false;
		}
	}
}
