// Stand-in for Unity's built-in components and assets: state holders, with no rendering, sound or physics.
using System;

namespace UnityEngine
{
	/// <summary>An orthographic camera showing the screen's 960 pixels high and 640 wide: viewport (0,0)-(1,1).</summary>
	public class Camera : Behaviour
	{
		const float orthographicSize = 480f;

		Vector3 Extent () { return new Vector3(2f * orthographicSize * Screen.width / Screen.height, 2f * orthographicSize, 1f); }

		public Vector3 WorldToViewportPoint (Vector3 position)
		{
			Vector3 d = position - transform.position, e = Extent();
			return new Vector3(d.x / e.x + 0.5f, d.y / e.y + 0.5f, d.z);
		}

		public Vector3 ViewportToWorldPoint (Vector3 position)
		{
			Vector3 e = Extent();
			return transform.position + new Vector3((position.x - 0.5f) * e.x, (position.y - 0.5f) * e.y, position.z);
		}
	}

	public enum RigidbodyConstraints2D { None = 0, FreezePositionX = 1 }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public bool isKinematic;
		public RigidbodyConstraints2D constraints;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class BoxCollider2D : Collider2D { }

	public class BoxCollider : Behaviour
	{
		public bool isTrigger;
	}

	public class Collision2D
	{
		internal Collision2D (GameObject other) { gameObject = other; }

		public GameObject gameObject { get; private set; }
	}

	/// <summary>Remembers the clip playing.</summary>
	public class Animation : Behaviour
	{
		internal string playing;

		public void Play (string animation) { playing = animation; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play () { isPlaying = true; }

		public void Stop () { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		internal bool playing;

		public void Play () { playing = true; }
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }

	public class Texture : Object { }

	public enum TextureFormat { RGB24 = 3 }

	public class Texture2D : Texture
	{
		public Texture2D (int width, int height, TextureFormat format, bool mipChain) { name = "Texture2D " + width + "x" + height; }

		internal Texture2D () { }

		/// <summary>No renderer: the screen's pixels are not copied.</summary>
		public void ReadPixels (Rect source, int destX, int destY) { }

		public void Apply () { }
	}
}
