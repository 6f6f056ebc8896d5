// Small working replacement of NGUI's scrolling: panel clip region, scroll view, scroll bar, spring and its math.
using System;
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.SoftClip;
	/// <summary>Centre and size of the clip region in the panel's space.</summary>
	Vector2 clipOffset;
	readonly Vector2 clipSize = new Vector2(640f, 400f);

	public Transform cachedTransform { get { return transform; } }
	public GameObject cachedGameObject { get { return gameObject; } }

	/// <summary>The clip region's corners in world space: bottom-left, top-left, top-right, bottom-right.</summary>
	public Vector3[] worldCorners
	{
		get
		{
			float x0 = clipOffset.x - clipSize.x * 0.5f, x1 = clipOffset.x + clipSize.x * 0.5f;
			float y0 = clipOffset.y - clipSize.y * 0.5f, y1 = clipOffset.y + clipSize.y * 0.5f;
			return new Vector3[] {
				transform.TransformPoint(new Vector3(x0, y0, 0f)), transform.TransformPoint(new Vector3(x0, y1, 0f)),
				transform.TransformPoint(new Vector3(x1, y1, 0f)), transform.TransformPoint(new Vector3(x1, y0, 0f)) };
		}
	}

	/// <summary>Moves the content, keeping the clip region where it is.</summary>
	internal void Move (Vector3 offset)
	{
		transform.localPosition = transform.localPosition + offset;
		clipOffset = new Vector2(clipOffset.x - offset.x, clipOffset.y - offset.y);
	}
}

public class UIScrollBar : MonoBehaviour
{
	public delegate void OnDragFinished ();

	public OnDragFinished onDragFinished;
}

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted }

	public delegate void OnDragNotification ();

	public Movement movement = Movement.Horizontal;
	public Vector3 currentMomentum = Vector3.zero;
	public float momentumAmount = 35f;
	public OnDragNotification onDragFinished;
	public UIScrollBar horizontalScrollBar;
	public UIScrollBar verticalScrollBar;
	public UICenterOnChild centerOnChild;

	public UIPanel panel { get { return GetComponent<UIPanel>(); } }
	public bool canMoveHorizontally { get { return movement != Movement.Vertical; } }
	public bool canMoveVertically { get { return movement != Movement.Horizontal; } }

	/// <summary>A drag by the offset that is let go at once: the content moves, then onDragFinished.</summary>
	internal void Drag (Vector2 offset)
	{
		UICamera.currentTouch = new UICamera.MouseOrTouch { totalDelta = offset };
		panel.Move(new Vector3(canMoveHorizontally ? offset.x : 0f, canMoveVertically ? offset.y : 0f, 0f));
		if (onDragFinished != null) onDragFinished();
		UICamera.currentTouch = null;
	}
}

/// <summary>Brings a panel to a position on its next frame, then calls onFinished.</summary>
public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished ();

	public OnFinished onFinished;
	Vector3 target;

	public static SpringPanel Begin (GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>() ?? go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}

	void Update ()
	{
		GetComponent<UIPanel>().Move(target - transform.localPosition);
		enabled = false;
		if (onFinished != null) onFinished();
	}
}

public static class NGUIMath
{
	/// <summary>
	/// The distance that a velocity damped by the strength (per mille per millisecond) covers in deltaTime;
	/// the velocity is left damped.
	/// </summary>
	public static Vector3 SpringDampen (ref Vector3 velocity, float strength, float deltaTime)
	{
		double keep = 1.0 - strength * 0.001;
		double ms = Math.Round(Math.Min(deltaTime, 1f) * 1000.0);
		double left = Math.Pow(keep, ms);
		Vector3 distance = velocity * (float)((left - 1.0) / Math.Log(keep) * 0.001);
		velocity = velocity * (float)left;
		return distance;
	}
}
