/*
 * Drives the character shop: Start paints each of the 40 character slots as owned or not, and a
 * click on the object named "Buy" purchases character NumClick, a static set elsewhere, for ids 31
 * to 40. A purchase deducts a fixed price, sets the character's GetNotiChar flag to 1, loads its
 * animation frames and swaps from the list panel to the ShowBuyChar panel. It also sets
 * ClickBack._isClickBack to 1, which makes the Back button show STT and the list again instead of
 * leaving the scene.
 */
using UnityEngine;
using System.Collections;

public class ManaCharClick : MonoBehaviour {
	public GameObject STT;
	public AudioClip audionewChar;
	public UILabel TxtCoin;
	public static int NumClick;
	public Sprite[] listActive;
	public Sprite[] listEnable;
	public UI2DSprite[] listUIsprite;
	public GameObject ListChar;
	public GameObject ShowBuyChar;
	public UIGrid gridObject;
	public UICenterOnChild uiCenterOnChild;
	public UIScrollBar scrool;
	public UI2DSpriteAnimation Character;
	
	public Sprite[] _list_Char31;
	public Sprite[] _list_Char32;
	public Sprite[] _list_Char33;
	public Sprite[] _list_Char34;
	public Sprite[] _list_Char35;
	public Sprite[] _list_Char36;
	public Sprite[] _list_Char37;
	public Sprite[] _list_Char38;
	public Sprite[] _list_Char39;
	public Sprite[] _list_Char40;




	void Start(){
	
	TxtCoin.text=""+ManageItem.GetCoin();
		// listUIsprite is read at i + 1 while listEnable and listActive are read at i, so
		// character n uses slot n and sprite n - 1; listUIsprite needs at least 41 entries, and
		// slot 0 is not touched here.
		for(int i= 0;i<40;i++){

			if(ManageItem.GetNotiChar(i+1)==0){
			listUIsprite[i+1].sprite2D=listEnable[i];
			}else {
				listUIsprite[i+1].sprite2D=listActive[i];
			}

		
		}
		
	
	}

	
	/// <summary>
	/// Coroutine that deactivates this object once time seconds have passed.
	/// </summary>
	IEnumerator Delay(float time){
		yield return new WaitForSeconds(time);
		this.gameObject.SetActive(false);
	}

		/// <summary>
		/// Only a click on an object named "Buy" does anything, and only when NumClick is 31 to 40
		/// and the coin balance covers the price; otherwise nothing changes.
		/// </summary>
		void OnClick () {
		switch(this.gameObject.name){

			
		case "Buy":
		switch(NumClick){
		// Prices per id: 31, 32 and 38 cost 2000; 33 and 39 cost 3000; 34 costs 5000; 35 and 36
		// cost 7500; 37 costs 10000; 40 costs 100000. Example: with 6000 coins, buying 34 leaves
		// 1000 and sets listUIsprite[34] to listActive[33].
		case 31: 
			if(ManageItem.GetCoin()>=2000){
					// Every case runs the same steps in the same order: hide the button, pay,
					// update the label and the ownership flag, show the owned sprite, load the
					// frames, then switch panels.
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-2000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(31,1);
					listUIsprite[31].sprite2D=listActive[30];
					LoadInfoCharShow();
					// Setting this to 1 lets ClickBack undo the panel switch below instead of
					// loading the Menu scene.
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					// The new-character sound plays only when GetSound returns 1.
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 32:
			if(ManageItem.GetCoin()>=2000){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-2000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(32,1);
					listUIsprite[32].sprite2D=listActive[31];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 33:
			if(ManageItem.GetCoin()>=3000){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-3000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(33,1);
					listUIsprite[33].sprite2D=listActive[32];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 34:
			if(ManageItem.GetCoin()>=5000){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-5000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(34,1);
					listUIsprite[34].sprite2D=listActive[33];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 35:
			if(ManageItem.GetCoin()>=7500){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-7500);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(35,1);
					listUIsprite[35].sprite2D=listActive[34];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 36:
			if(ManageItem.GetCoin()>=7500){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-7500);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(36,1);
					listUIsprite[36].sprite2D=listActive[35];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 37:
			if(ManageItem.GetCoin()>=10000){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-10000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(37,1);
					listUIsprite[37].sprite2D=listActive[36];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 38:
			if(ManageItem.GetCoin()>=2000){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-2000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(38,1);
					listUIsprite[38].sprite2D=listActive[37];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 39:
			if(ManageItem.GetCoin()>=3000){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-3000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(39,1);
					listUIsprite[39].sprite2D=listActive[38];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		case 40:
			if(ManageItem.GetCoin()>=100000){
					this.gameObject.SetActive(false);
					ManageItem.SetCoin(ManageItem.GetCoin()-100000);
					TxtCoin.text=""+ManageItem.GetCoin();
					ManageItem.SetNotiChar(40,1);
					listUIsprite[40].sprite2D=listActive[39];
					LoadInfoCharShow();
					ClickBack._isClickBack=1;
					ListChar.SetActive(false);
					ShowBuyChar.SetActive(true);
					if(ManageItem.GetSound()==1){
						NGUITools.PlaySound(audionewChar,1f,1f);
					}
				}
			break;
		}
		break;
		}
	}
	/// <summary>
	/// Hides STT, which ClickBack shows again, and points the Character animation at the frame
	/// array for the id in NumClick; ids outside 31 to 40 leave the frames as they were.
	/// </summary>
	void LoadInfoCharShow(){
		STT.SetActive(false);
		switch(NumClick){
		case 31:
			Character.frames=_list_Char31;
			break;
		case 32:
			Character.frames=_list_Char32;
			break;
		case 33:
			Character.frames=_list_Char33;
			break;
		case 34:
			Character.frames=_list_Char34;
			break;
		case 35:
			Character.frames=_list_Char35;
			break;
		case 36:
			Character.frames=_list_Char36;
			break;
		case 37:
			Character.frames=_list_Char37;
			break;
		case 38:
			Character.frames=_list_Char38;
			break;
		case 39:
			Character.frames=_list_Char39;
			break;
		case 40:
			Character.frames=_list_Char40;
			break;
		}
	}
		

}
