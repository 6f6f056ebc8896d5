/*
 * Handles the Back button: with _isClickBack at 0 it loads the Menu scene, and at 1 it leaves the
 * purchase view and restores the character list.
 */
using UnityEngine;

public class ClickBack : MonoBehaviour {
	public GameObject ListChar;
	public GameObject ShowBuyChar;
	public GameObject STT;
	public static int _isClickBack=0;
	void Start(){
		_isClickBack=0;
	}
	void OnClick () {
		switch(this.gameObject.name){
		case "Back":
			switch(_isClickBack){
			case 0: Application.LoadLevel("Menu");
				break;
			case 1: 
				STT.SetActive(true);
				_isClickBack=0;
				ListChar.SetActive(true);
				ShowBuyChar.SetActive(false);
				break;
			}
			break;



		}
	}
}
