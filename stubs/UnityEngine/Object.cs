// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour, MonoBehaviour).
// Not a rebuilt engine: it keeps the hierarchy and the life cycle that the game's scripts rely on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool (Object exists) { return (object)exists != null && !exists.destroyed; }

		public static Object Instantiate (Object original) { return Engine.Clone(original); }

		public static void Destroy (Object obj) { Engine.Destroy(obj); }

		public static void DontDestroyOnLoad (Object target)
		{
			Transform t = ((target as GameObject) ?? ((Component)target).gameObject).transform;
			while (t.parent != null) t = t.parent;
			t.gameObject.kept = true;
		}

		public static T FindObjectOfType<T> () where T : Component
		{
			foreach (GameObject root in Engine.roots.ToArray())
			{
				T found = Engine.FindInTree<T>(root.transform);
				if (found != null) return found;
			}
			return null;
		}

		internal Object Copy () { return (Object)MemberwiseClone(); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeField = true;
		internal bool isPrefab;
		internal bool kept;

		public GameObject (string name)
		{
			this.name = name;
			Attach(new Transform());
			Engine.roots.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return activeField; } }
		public bool activeInHierarchy { get { return activeField && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		/// <summary>Takes the object out of the scene: a prefab, with no life cycle, that Find doesn't see.</summary>
		internal void MakePrefab ()
		{
			isPrefab = true;
			Engine.roots.Remove(this);
		}

		internal bool InScene
		{
			get
			{
				Transform t = transform;
				while (t.parent != null) t = t.parent;
				return !t.gameObject.isPrefab && !destroyed;
			}
		}

		public void SetActive (bool value)
		{
			if (activeField == value) return;
			activeField = value;
			Engine.Wake(this);
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components) if (c is T && !c.destroyed) return (T)c;
			return null;
		}

		public T AddComponent<T> () where T : Component
		{
			T c = (T)Activator.CreateInstance(typeof(T), true);
			Attach(c);
			if (c is MonoBehaviour) Engine.Refresh((MonoBehaviour)(object)c);
			return c;
		}

		internal void Attach (Component c)
		{
			c.go = this;
			components.Add(c);
			if (c is MonoBehaviour) Engine.behaviours.Add((MonoBehaviour)c);
		}

		public static GameObject Find (string name) { return Find(name, false); }

		/// <summary>The first object of that name, or at that path "Parent/Child", active unless inactive ones are asked for.</summary>
		internal static GameObject Find (string name, bool inactive)
		{
			string[] path = name.Split('/');
			foreach (GameObject root in Engine.roots.ToArray())
			{
				Transform t = Engine.FindNamed(root.transform, path[0], inactive);
				for (int i = 1; t != null && i < path.Length; i++)
				{
					Transform next = null;
					foreach (Transform child in t.children)
						if (child.name == path[i] && (inactive || child.gameObject.activeInHierarchy)) { next = child; break; }
					t = next;
				}
				if (t != null) return t.gameObject;
			}
			return null;
		}

		/// <summary>Calls the method of that name, whatever its visibility, on every behaviour of the object.</summary>
		public void SendMessage (string methodName, object value = null)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour && Engine.Call(c, methodName, value)) received = true;
			if (!received) Console.WriteLine("SendMessage " + methodName + " has no receiver on " + name);
		}
	}

	public class Component : Object
	{
		internal GameObject go;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go.name; } set { go.name = value; } }

		public T GetComponent<T> () where T : Component { return go.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get { return on; }
			set
			{
				if (on == value) return;
				on = value;
				if (this is MonoBehaviour) Engine.Refresh((MonoBehaviour)this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, live;

		public void StartCoroutine (IEnumerator routine) { Engine.Step(new Engine.Routine { owner = this, steps = routine }); }

		public void Invoke (string methodName, float time) { Engine.Later(this, methodName, time); }

		public static void print (object message) { Console.WriteLine(message); }
	}
}
