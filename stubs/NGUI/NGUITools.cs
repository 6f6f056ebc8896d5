// Small working replacement of NGUITools: sounds are printed, not played.
using System;
using UnityEngine;

public static class NGUITools
{
	public static void PlaySound (AudioClip clip, float volume = 1f, float pitch = 1f)
	{
		if (clip != null) Console.WriteLine("sound: " + clip.name);
	}

	/// <summary>The first T on the object or on one of its parents.</summary>
	public static T FindInParents<T> (GameObject go) where T : Component
	{
		for (Transform t = go != null ? go.transform : null; t != null; t = t.parent)
		{
			T found = t.gameObject.GetComponent<T>();
			if (found != null) return found;
		}
		return null;
	}
}
