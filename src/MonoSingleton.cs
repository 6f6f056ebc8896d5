using UnityEngine;

/// <summary>
/// Instance is the running T of the scene, found on first use (AudioManage on the "AudioMusic" object).
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T> {

	private static T m_Instance;

	public static T Instance {
		get {
			if (!m_Instance) {
				m_Instance = FindObjectOfType<T> ();
			}
			return m_Instance;
		}
	}
}
