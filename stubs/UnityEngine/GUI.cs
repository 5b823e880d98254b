// A stand-in of the Unity engine's immediate-mode GUI. Nothing is drawn: each control is recorded
// for the host, and a click that the host queued makes the first button under it return true.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum EventType { MouseUp, Repaint }

	// The GUI event that the current OnGUI call handles.
	public class Event
	{
		public static readonly Event current = new Event();
		public EventType type;
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static readonly Stack<Vector2> frames = new Stack<Vector2>();

		public static GUISkin skin { get; set; }

		public static bool Button(Rect position, string text)
		{
			return Clicked(Place("Button", "\"" + text + "\"", position));
		}

		public static bool Button(Rect position, Texture image)
		{
			return Clicked(Place("Button", Name(image), position));
		}

		public static void Label(Rect position, string text)
		{
			Place("Label", "\"" + text + "\"", position);
		}

		public static void Label(Rect position, Texture image)
		{
			Place("Label", Name(image), position);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Place("DrawTexture", Name(image), position);
		}

		// Runs the window's function at once, inside the window's frame.
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Rect at = Place("Window", "\"" + text + "\"", clientRect);
			frames.Push(new Vector2(at.x, at.y));
			func(id);
			frames.Pop();
			return clientRect;
		}

		public static void BeginGroup(Rect position)
		{
			Rect at = Place("Group", "", position);
			frames.Push(new Vector2(at.x, at.y));
		}

		public static void EndGroup()
		{
			frames.Pop();
		}

		// Takes the first queued click that falls in the button.
		static bool Clicked(Rect at)
		{
			int i = Host.clicks.FindIndex(p => at.Contains(p));
			if (i < 0)
				return false;
			Host.clicks.RemoveAt(i);
			return true;
		}

		static string Name(Texture image)
		{
			return image == null ? "null" : image.name;
		}

		// Records the control at its place on the screen.
		static Rect Place(string kind, string text, Rect position)
		{
			Vector2 origin = frames.Count > 0 ? frames.Peek() : new Vector2(0, 0);
			var at = new Rect(origin.x + position.x, origin.y + position.y, position.width, position.height);
			Host.drawn.Add(new Host.Control { kind = kind, text = text, rect = at });
			return at;
		}

		internal static void Clear()
		{
			frames.Clear();
			skin = null;
		}
	}
}
