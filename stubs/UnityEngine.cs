// Plain stand-in of the Unity engine (namespace UnityEngine), which cannot run here: only the
// members that the scripts under src/ call, written from those callers. It draws and plays
// nothing; what a frame shows is recorded as text by GUI.Label and GUI.Button (see Player.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public static void Destroy(Object target)
		{
			if (target != null) target.destroyed = true;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed, bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object target)
		{
			return target != null;
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public class Component : Object
	{
	}

	public class Behaviour : Component
	{
	}

	public class Coroutine
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		/// <summary>
		/// Runs the routine only up to its first yield and never resumes it, unlike Unity, which
		/// keeps stepping a coroutine on later frames.
		/// </summary>
		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			routine.MoveNext();
			return new Coroutine();
		}
	}

	public class AsyncOperation
	{
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public enum TextureFormat
	{
		ARGB32,
		RGB24
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height)
		{
		}
	}

	public class Font : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		/// <summary>
		/// Only sets a flag that stays true until Stop, unlike Unity, where isPlaying turns false
		/// once the clip ends.
		/// </summary>
		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class WWW
	{
		public string url;

		public WWW(string url)
		{
			this.url = url;
		}

		// The ExternalRes art is not here: the texture keeps its placeholder.
		public void LoadImageIntoTexture(Texture2D texture)
		{
		}
	}

	public enum TextAnchor
	{
		UpperLeft,
		MiddleCenter,
		MiddleRight
	}

	public class GUIStyle
	{
		public Font font;
		public TextAnchor alignment;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			font = other.font;
			alignment = other.alignment;
		}
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
		public GUIStyle button = new GUIStyle();
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get { return new Color(1, 1, 1, 1); }
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + width + ", " + height + ")";
		}
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static Color color = Color.white;

		/// <summary>
		/// Draws and records nothing, unlike Unity, which draws the texture.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image)
		{
		}

		public static void Label(Rect position, string text)
		{
			Player.Record(position, text, false);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Label(position, text);
		}

		public static void Label(Rect position, Texture image)
		{
		}

		public static bool Button(Rect position, string text)
		{
			return Player.Record(position, text, true);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Button(position, text);
		}
	}

	public enum EventType
	{
		MouseDown,
		MouseUp,
		KeyDown,
		Repaint
	}

	public class Event
	{
		public EventType type;
		public string key;

		public static Event current = new Event { type = EventType.Repaint };

		public static Event KeyboardEvent(string key)
		{
			return new Event { type = EventType.KeyDown, key = key };
		}

		public override bool Equals(object other)
		{
			return other is Event e && e.type == type && (type != EventType.KeyDown || e.key == key);
		}

		public override int GetHashCode()
		{
			return type.GetHashCode();
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static int buttonHeld = -1;

		public static bool GetMouseButton(int button)
		{
			return buttonHeld == button;
		}
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1200;
		public static bool showCursor = true;
	}

	public static class Time
	{
		public static float deltaTime;
		public static float realtimeSinceStartup;
	}

	public enum RuntimePlatform
	{
		OSXPlayer,
		WindowsPlayer,
		LinuxPlayer
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string dataPath = Directory.GetCurrentDirectory();

		public static void LoadLevel(string name)
		{
			Player.pendingScene = name;
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return new AsyncOperation();
		}

		public static void Quit()
		{
			Player.quit = true;
		}

		/// <summary>
		/// Writes the last frame's recorded labels and buttons as text, unlike Unity, which saves
		/// an image of the screen.
		/// </summary>
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllText(filename, Player.Show());
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Holds only integers, in memory, cleared by Player.Begin, unlike Unity's PlayerPrefs,
		/// which also stores floats and strings and keeps them between runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static bool HasKey(string key)
		{
			return ints.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		internal static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public class Random
	{
		internal static System.Random generator = new System.Random();

		public static float value
		{
			get { return (float)generator.NextDouble(); }
		}

		public static int Range(int min, int max)
		{
			return max > min ? generator.Next(min, max) : min;
		}

		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}
	}
}
