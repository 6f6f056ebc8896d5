/*
 * Turns taps on the screen collider into jumps. A jump makes the character a trigger so it passes
 * through platforms, plays the jump animation, resets RootChar's countdown to 8 seconds and sets
 * the velocity from the facing.
 */
using UnityEngine;
using System.Collections;

public class TapScreen : MonoBehaviour {

	public GameObject RootChar;
	public float height_char;
	/// <summary>
	/// Shared by all instances: OnPress calls alternate, one jumping and setting it to 1, the next
	/// only setting it back to 0.
	/// </summary>
	public static int checkTap;
	public AudioClip auTap;
	private BoxCollider2D _colli_char;
	private Rigidbody2D _rigi_char;
	private Animation _anim_char;
	private bool isplaysound = true;
	private RootChar _rootchar;

	void Start () {
		_colli_char = RootChar.GetComponent<BoxCollider2D>();
		_anim_char = RootChar.GetComponent<Animation>();
		_rigi_char = RootChar.GetComponent<Rigidbody2D>();
		_rootchar = RootChar.GetComponent<RootChar>();
	}

	void Update () {
		if (Input.GetKeyDown (KeyCode.Space)) {
			_colli_char.isTrigger = true;
			_anim_char.Play ("rootcharJump");
			_rootchar.timeRemainings = 8f;
			// Only walking states 0 and 1 set a velocity; other states still switch to trigger
			// mode and play the animation.
			switch(_rootchar.isroad){
			case 0:
				_rigi_char.velocity = new Vector2 (0.6f, height_char);
				break;
			case 1:		
				_rigi_char.velocity = new Vector2 (-0.6f, height_char);
				break;
			}
		}
	}
	/// <summary>
	/// Must be true for a tap to jump; RootChar.Delaytime sets it true.
	/// </summary>
	public static bool demtap = true;
	void OnPress(){
		switch (checkTap) {
		case 0:
			if (demtap) {
				// The tap sound plays at most once per 1.2 seconds; Delaytime turns it back on.
				if (isplaysound && ManageItem.GetSound () == 1) {
					isplaysound = false;
					NGUITools.PlaySound (auTap, 0.5f, 1.0f);
				}
				checkTap = 1;
				_colli_char.isTrigger = true;
				_anim_char.Play ("rootcharJump");
				_rootchar.timeRemainings = 8f;
				switch (_rootchar.isroad) {
				case 0:
					_rigi_char.velocity = new Vector2  (0.6f, height_char);
					break;
				case 1:		
					_rigi_char.velocity = new Vector2 ( - 0.6f, height_char);
					break;
				}
				StartCoroutine (Delaytime ());
			}
			break;
		case 1:
			checkTap = 0;
			break;
		}
		
	}

	IEnumerator Delaytime()
	{
		yield return new WaitForSeconds(1.2f);
		isplaysound = true;
	}
	void OnDoubleClick(){
		_anim_char.Play ("rootcharJumpJump");

	}
}
