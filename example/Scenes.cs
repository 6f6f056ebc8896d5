// The host's scene builder: makes each scene in code when the game loads it, with the objects named as the
// scripts look them up, their fields wired, and blank placeholders for every piece of art and sound.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

static partial class Scenes
{
	public static void Build (string level)
	{
		int first = Engine.behaviours.Count;
		switch (level)
		{
		case "Load":
			Obj("OneStartLoad").AddComponent<OneStartLoad>();
			break;
		case "Menu":
			Menu();
			break;
		case "Play":
			Play();
			break;
		case "ManaChar":
			ManaChar();
			break;
		case "Gacha":
			Gacha();
			break;
		default:
			Console.WriteLine("scene " + level + " is not built");
			return;
		}
		for (int i = first; i < Engine.behaviours.Count; i++) Art(Engine.behaviours[i]);
	}

	static GameObject Obj (string name, Transform parent = null, float x = 0f, float y = 0f, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent);
		go.transform.localPosition = new Vector3(x, y, 0f);
		go.SetActive(active);
		return go;
	}

	/// <summary>An object that is not part of the scene, for Instantiate.</summary>
	static GameObject Prefab (string name)
	{
		GameObject go = Obj(name);
		go.MakePrefab();
		return go;
	}

	static UILabel Label (string name, Transform parent, float x = 0f, float y = 0f)
	{
		return Obj(name, parent, x, y).AddComponent<UILabel>();
	}

	/// <summary>A tappable object: a collider, on or off, and the script that answers the tap.</summary>
	static T Button<T> (string name, Transform parent, float x = 0f, float y = 0f, bool on = true) where T : MonoBehaviour
	{
		GameObject go = Obj(name, parent, x, y);
		go.AddComponent<BoxCollider>().enabled = on;
		return go.AddComponent<T>();
	}

	/// <summary>Every empty art or sound field gets blank placeholders named after it, arrays of 41.</summary>
	static void Art (MonoBehaviour b)
	{
		for (Type t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
				if (f.GetValue(b) != null || (type != typeof(Texture) && type != typeof(Texture2D) && type != typeof(Sprite) && type != typeof(AudioClip))) continue;
				if (!f.FieldType.IsArray)
				{
					f.SetValue(b, Asset(type, f.Name));
					continue;
				}
				Array list = Array.CreateInstance(type, 41);
				for (int i = 0; i < list.Length; i++) list.SetValue(Asset(type, f.Name + "[" + i + "]"), i);
				f.SetValue(b, list);
			}
	}

	static UnityEngine.Object Asset (Type type, string name)
	{
		UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type == typeof(Texture) ? typeof(Texture2D) : type, true);
		asset.name = name;
		return asset;
	}
}
