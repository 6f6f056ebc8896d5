/*
 * Matches five stage names on 2D collision and takes no action for any of them.
 */
using UnityEngine;

public class Root_colliderTop : MonoBehaviour {

	public BoxCollider2D _colis;
	void OnCollisionEnter2D(Collision2D coll) 
	{	
		switch (coll.gameObject.name) {
		case "tage1":
			break;
		case "tage2":
			break;
		case "tage3":
			break;
		case "tage4":
			break;
		case "tage5":
			break;
		}
	}
}
