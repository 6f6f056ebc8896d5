// Small working replacement of the NGUI widgets that the game's scripts use: they hold what the scripts set.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
}

public class UI2DSprite : MonoBehaviour
{
	public Sprite sprite2D;
}

public class UI2DSpriteAnimation : MonoBehaviour
{
	public Sprite[] frames;
}

public class UIGrid : MonoBehaviour
{
	/// <summary>The grid's children in order.</summary>
	public List<Transform> GetChildList ()
	{
		List<Transform> list = new List<Transform>();
		foreach (Transform child in transform) list.Add(child);
		return list;
	}
}

/// <summary>Its presence makes a centred list wrap around.</summary>
public class UIWrapContent : MonoBehaviour { }

public class UIDrawCall
{
	public enum Clipping { None, SoftClip }
}

public class UICamera
{
	public class MouseOrTouch
	{
		public Vector2 totalDelta;
	}

	/// <summary>The touch being handled, null without one.</summary>
	public static MouseOrTouch currentTouch;
}
