/*
 * Zeroes the velocity of an object named Character when it enters this right wall trigger.
 */
using UnityEngine;

public class WallRight : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D other)
	{		
		switch(other.gameObject.name)
		{
			case "Character":
				other.gameObject.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
				break;
		}
	}
}
