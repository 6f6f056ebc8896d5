// Stand-in for Unity's runtime services: Time, Input, Application, PlayerPrefs, Resources, Debug, Screen.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get { return 1f / 60f; } }
		internal static float time;
	}

	public enum KeyCode { Space = 32 }

	public static class Input
	{
		/// <summary>Keys that went down in this frame; the host presses them.</summary>
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static bool GetKeyDown (KeyCode key) { return keys.Contains(key); }
	}

	public enum SystemLanguage { ChineseSimplified, ChineseTraditional, English, Japanese, Korean, Russian, Unknown }

	public static class Application
	{
		/// <summary>Loads the level at the end of the frame: every object not kept is destroyed, then the host builds it.</summary>
		public static void LoadLevel (string name) { Engine.pendingLevel = name; }

		public static void OpenURL (string url) { Console.WriteLine("open URL: " + url); }

		/// <summary>The machine's language, from LANG.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				if (lang.StartsWith("ja")) return SystemLanguage.Japanese;
				if (lang.StartsWith("zh_CN")) return SystemLanguage.ChineseSimplified;
				if (lang.StartsWith("zh_TW")) return SystemLanguage.ChineseTraditional;
				if (lang.StartsWith("ko")) return SystemLanguage.Korean;
				if (lang.StartsWith("ru")) return SystemLanguage.Russian;
				if (lang.StartsWith("en")) return SystemLanguage.English;
				return SystemLanguage.Unknown;
			}
		}
	}

	/// <summary>Saved values, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>(StringComparer.Ordinal);

		public static int GetInt (string key, int defaultValue)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) { values[key] = value; }
	}

	/// <summary>Every path gives a blank placeholder asset named after its last part, the same one for the same path.</summary>
	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load (string path) { return Load<GameObject>(path); }

		public static T Load<T> (string path) where T : Object
		{
			Object asset;
			string key = typeof(T).Name + ":" + path;
			if (loaded.TryGetValue(key, out asset)) return (T)asset;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (typeof(T) == typeof(GameObject))
			{
				GameObject prefab = new GameObject(name);
				prefab.MakePrefab();
				asset = prefab;
			}
			else
			{
				asset = (Object)Activator.CreateInstance(typeof(T), true);
				asset.name = name;
			}
			loaded[key] = asset;
			return (T)asset;
		}
	}

	public static class Debug
	{
		public static void LogWarning (object message, Object context) { Console.WriteLine("warning: " + message); }
	}

	public static class Screen
	{
		public static int width { get { return 640; } }
		public static int height { get { return 960; } }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class WaitForEndOfFrame { }

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu (string menuName) { }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class ContextMenu : Attribute
	{
		public ContextMenu (string itemName) { }
	}
}
