// Plain stand-ins for the native plugin's singletons: the one T, made on first use on an object kept across scenes.
using UnityEngine;

public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	static T made;

	public static T instance
	{
		get
		{
			if (!made)
			{
				GameObject go = new GameObject(typeof(T).Name);
				DontDestroyOnLoad(go);
				made = go.AddComponent<T>();
			}
			return made;
		}
	}

	public static T Instance { get { return instance; } }
}

public class ISN_Singleton<T> : SA_Singleton<T> where T : MonoBehaviour { }
