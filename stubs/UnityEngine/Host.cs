// The stand-in's own part: the host that Unity is to the game's scripts. It holds the scene, runs
// frames in Unity's order (Start, Update, OnGUI), hands clicks to the GUI, records what the GUI drew
// and which levels were asked for, and loads a level by clearing the scene at the end of the frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Host
	{
		internal struct Control
		{
			public string kind;
			public string text;
			public Rect rect;

			public override string ToString()
			{
				return kind + " " + text + (text.Length > 0 ? " " : "") + N(rect.x) + "," + N(rect.y) + " " + N(rect.width) + "x" + N(rect.height);
			}

			static string N(float f)
			{
				return f.ToString("0.##", CultureInfo.InvariantCulture);
			}
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static readonly List<Vector2> clicks = new List<Vector2>();
		internal static List<Control> drawn = new List<Control>();
		static readonly List<string> loads = new List<string>();
		static string askedName;
		static int askedIndex = -2;

		// Seconds a frame at time scale 1.
		public static float step = 1f / 64;

		// Whether a script asked to quit.
		public static bool quit;

		// The levels that scripts asked for, in order: a name, or an index as its number.
		public static IList<string> Loads
		{
			get { return loads.AsReadOnly(); }
		}

		// What the last repaint drew, a line a control.
		public static List<string> Drawn
		{
			get { return drawn.ConvertAll(c => c.ToString()); }
		}

		// Clears the scene and the engine's state.
		public static void Reset()
		{
			foreach (GameObject go in scene.ToArray())
				go.Doom();
			scene.Clear();
			doomed.Clear();
			clicks.Clear();
			drawn.Clear();
			loads.Clear();
			askedName = null;
			askedIndex = -2;
			quit = false;
			step = 1f / 64;
			Time.time = 0;
			Time.deltaTime = 0;
			Time.timeScale = 1;
			Random.rng = new System.Random(0);
			Screen.SetResolution(1024, 768, false);
			PlayerPrefs.DeleteAll();
			QualitySettings.currentLevel = QualityLevel.Good;
			Application.loadedLevelName = null;
			Application.loadedLevel = 0;
			Input.Clear();
			GUI.Clear();
		}

		// Takes a GameObject out of the scene, as a prefab that scripts instantiate.
		public static GameObject Prefab(GameObject go)
		{
			scene.Remove(go);
			foreach (Transform child in go.transform.children)
				Prefab(child.gameObject);
			return go;
		}

		// Runs frames: Start for each enabled script that has not started, then Update, then OnGUI.
		// Objects made during a frame join the next one.
		public static void Frame(int count = 1)
		{
			for (int n = 0; n < count; n++)
			{
				Time.deltaTime = step * Time.timeScale;
				Time.time += Time.deltaTime;
				var scripts = new List<MonoBehaviour>();
				foreach (GameObject go in scene.ToArray())
					foreach (Component c in go.components)
						if (c is MonoBehaviour b)
							scripts.Add(b);
				foreach (MonoBehaviour b in scripts)
					if (Live(b) && !b.started)
					{
						b.started = true;
						Call(b, "Start", null);
					}
				foreach (MonoBehaviour b in scripts)
					if (Live(b) && b.started)
						Call(b, "Update", null);
				Sweep();
				// OnGUI runs once for each GUI event of the frame: the clicks' event, then the repaint,
				// whose drawing is what Drawn shows.
				foreach (EventType type in new[] { EventType.MouseUp, EventType.Repaint })
				{
					Event.current.type = type;
					drawn = new List<Control>();
					foreach (MonoBehaviour b in scripts)
						if (Live(b) && b.started)
							Call(b, "OnGUI", null);
					clicks.Clear();
				}
				Sweep();
				if (askedIndex != -2)
				{
					foreach (GameObject go in scene.ToArray())
						go.Doom();
					Application.loadedLevelName = askedName;
					Application.loadedLevel = askedIndex;
					askedName = null;
					askedIndex = -2;
				}
			}
		}

		// Queues a click at a screen point for the next GUI pass.
		public static void Click(float x, float y)
		{
			clicks.Add(new Vector2(x, y));
		}

		// Clicks the centre of the button drawn with this label in the last GUI pass, and runs a frame.
		public static void Press(string label)
		{
			Control button = drawn.Find(c => c.kind == "Button" && (c.text == "\"" + label + "\"" || c.text == label));
			if (button.kind == null)
				throw new InvalidOperationException("No button \"" + label + "\" was drawn: " + string.Join("; ", Drawn));
			Click(button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2);
			Frame();
		}

		internal static void Ask(string name, int index)
		{
			loads.Add(name ?? index.ToString());
			askedName = name;
			askedIndex = index;
		}

		static bool Live(MonoBehaviour b)
		{
			return b.enabled && !b.destroyed && b.gameObject.activeInHierarchy;
		}

		static void Sweep()
		{
			foreach (Object o in doomed.ToArray())
				if (o is GameObject go)
				{
					go.transform.parent = null;
					go.Doom();
				}
				else if (o is Component c && !c.destroyed)
				{
					c.destroyed = true;
					c.gameObject.components.Remove(c);
				}
			doomed.Clear();
		}

		// Calls a script's method by name, public or not, with the value when it takes one.
		internal static void Call(MonoBehaviour b, string name, object value)
		{
			for (Type t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1)
					{
						try
						{
							m.Invoke(b, m.GetParameters().Length == 1 ? new[] { value } : null);
						}
						catch (TargetInvocationException e)
						{
							ExceptionDispatchInfo.Capture(e.InnerException).Throw();
						}
						return;
					}
		}
	}
}
