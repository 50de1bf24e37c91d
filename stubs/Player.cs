// Plain stand-in of the Unity player loop: loads a scene's script, gives it placeholder art (blank
// 64 x 64 textures, so that the zones the scripts size from their art can be pointed at) and
// stand-in sounds, runs frames at a fixed simulated step of 1/30 s, feeds keys and clicks as
// Unity's events and input, and records what each frame shows as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		public const float Step = 1f / 30f;
		public static readonly Dictionary<string, Type> Scenes = new Dictionary<string, Type>();
		public static MonoBehaviour Script;
		public static string Scene;
		public static int Exceptions;
		internal static string pendingScene;
		internal static bool quit;
		static List<(Rect rect, string text, bool button)> shown = new List<(Rect, string, bool)>();
		static List<(Rect rect, string text, bool button)> recording = new List<(Rect, string, bool)>();
		static string pendingKey;
		static int clickFrames;
		static int clickButton;
		static bool buttonTaken;

		public static bool Quitted
		{
			get { return quit; }
		}

		// A new run: the scene table stays, everything else starts afresh.
		public static void Begin(string scene, int seed)
		{
			Random.generator = new System.Random(seed);
			PlayerPrefs.DeleteAll();
			Exceptions = 0;
			quit = false;
			pendingScene = pendingKey = null;
			clickFrames = 0;
			Time.realtimeSinceStartup = 0;
			Input.mousePosition = new Vector3();
			shown.Clear();
			Load(scene);
		}

		static void Load(string name)
		{
			Type type = Scenes[name];
			Scene = name;
			Script = (MonoBehaviour)Activator.CreateInstance(type);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object value = field.GetValue(Script);
				if (field.FieldType == typeof(Texture2D) && value == null)
					field.SetValue(Script, new Texture2D(64, 64));
				else if (value is Texture2D[] array)
					for (int i = 0; i < array.Length; i++)
						array[i] = array[i] ?? new Texture2D(64, 64);
				else if (field.FieldType == typeof(AudioSource))
					field.SetValue(Script, new AudioSource());
			}
			Call("Main");
			Call("Awake");
			Call("Start");
		}

		static void Call(string method)
		{
			MethodInfo info = Script.GetType().GetMethod(method, Type.EmptyTypes);
			if (info == null) return;
			try
			{
				info.Invoke(Script, null);
			}
			catch (TargetInvocationException e)
			{
				Exceptions++;
				Console.WriteLine(e.InnerException);
			}
		}

		internal static bool Record(Rect rect, string text, bool button)
		{
			recording.Add((rect, text, button));
			Vector2 point = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			if (!button || clickFrames != 1 || buttonTaken || !rect.Contains(point)) return false;
			buttonTaken = true;
			return true;
		}

		// One frame: Update() then OnGUI(), then the scene asked for, if any, is loaded.
		public static void Frame()
		{
			if (quit) return;
			Time.deltaTime = Step;
			Time.realtimeSinceStartup += Step;
			Input.buttonHeld = clickFrames > 0 ? clickButton : -1;
			Event.current = pendingKey != null ? Event.KeyboardEvent(pendingKey)
				: new Event { type = clickFrames == 3 ? EventType.MouseDown : clickFrames == 1 ? EventType.MouseUp : EventType.Repaint };
			pendingKey = null;
			recording = new List<(Rect, string, bool)>();
			buttonTaken = false;
			Call("Update");
			Call("OnGUI");
			shown = recording;
			if (clickFrames > 0) clickFrames--;
			if (pendingScene == null) return;
			string scene = pendingScene;
			pendingScene = null;
			Load(scene);
		}

		// A key pressed in one frame; the next frame shows what it did.
		public static void Key(string name)
		{
			pendingKey = name;
			Frame();
			Frame();
		}

		// A click at GUI coordinates (from the top left), held for three frames as a hand does;
		// the next frame shows what it did.
		public static void Click(float x, float y, int button)
		{
			Input.mousePosition = new Vector3(x, Screen.height - y, 0);
			clickButton = button;
			for (clickFrames = 3; clickFrames > 0 && !quit;) Frame();
			Frame();
		}

		public static void Wait(int frames)
		{
			for (int i = 0; i < frames && !quit; i++) Frame();
		}

		// Runs frames until a label or button holding the text is shown; false after 200,000.
		public static bool Until(string text)
		{
			for (int i = 0; i < 200000 && !quit; i++)
			{
				if (Shows(text)) return true;
				Frame();
			}
			return Shows(text);
		}

		public static bool Shows(string text)
		{
			return Find(text) != null;
		}

		// The rect of the first label or button of the last frame that is the text, else that holds it.
		public static Rect? Find(string text)
		{
			return shown.Where(e => e.text == text).Concat(shown.Where(e => e.text != null && e.text.Contains(text)))
				.Select(e => (Rect?)e.rect).FirstOrDefault();
		}

		public static string Show()
		{
			return string.Concat(shown.Select(e => (e.button ? "button " : "label ") + e.rect + " " + e.text?.Replace("\n", "\\n") + "\n"));
		}
	}
}
