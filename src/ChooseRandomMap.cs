/*
 * Sets up a play scene: on the first run it spawns the leaderboard and music objects under fixed
 * names, then picks one of five backgrounds at random and spawns a character. Start calls
 * SetNotiChar(1, 1) before InstaChar, so character 1 carries the flag that InstaChar scans for.
 * The static ChooseMap keeps the picked index where other classes can read it. InstaChar either
 * draws a random flagged character or keeps the stored choice, then parents that character's
 * prefab under parent.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChooseRandomMap : MonoBehaviour {
	public UILabel music;
	public UILabel sound;
	/// <summary>
	/// Static, so it outlives this component and scene reloads; Start clears it, so later Starts
	/// skip the spawning unless other code sets it back to true.
	/// </summary>
	public static bool isInsleader = true;
	public GameObject _clou;
	public GameObject Prefapleaderboard;
	public GameObject Audiosouce;
	public UITexture bg;
	public UITexture stage;
	/// <summary>
	/// Both this array and _list_bg are indexed by ChooseMap, so each needs at least five entries,
	/// one per map from 0 to 4.
	/// </summary>
	public Texture[] _list_stage;
	public Texture[] _list_bg;
	public static int ChooseMap;
	public Transform parent;
	private GameObject charater;
	void Start () {
		if (isInsleader) {
			isInsleader =false;
			GameObject ResultData = (GameObject)Instantiate (Prefapleaderboard);
			ResultData.name = "LeaderBoard";
			GameObject Audio = (GameObject)Instantiate (Audiosouce);
			Audio.name = "AudioMusic";
		}
		ManageItem.SetNotiChar (1, 1);
		// The int overload of Random.Range excludes its upper bound, so ChooseMap is 0 to 4; every
		// case below uses it as the index into both texture arrays.
		ChooseMap = Random.Range (0, 5);
		
		switch (ChooseMap) {
		case 0: 
			bg.mainTexture = _list_bg [ChooseMap];
			stage.mainTexture = _list_stage [ChooseMap];
			_clou.SetActive (false);
			break; 
		// Map 1 is the only one that shows _clou; cases 0, 2, 3 and 4 hide it.
		case 1: bg.mainTexture = _list_bg [ChooseMap];
			stage.mainTexture = _list_stage [ChooseMap];
			_clou.SetActive (true);
			break;
		case 2: 
			bg.mainTexture = _list_bg [ChooseMap];
			stage.mainTexture = _list_stage [ChooseMap];
			_clou.SetActive (false);
			break;
		case 3: 
			bg.mainTexture = _list_bg [ChooseMap];
			stage.mainTexture = _list_stage [ChooseMap];
			_clou.SetActive (false);
			break;
		case 4: 
			bg.mainTexture = _list_bg [ChooseMap];
			stage.mainTexture = _list_stage [ChooseMap];
			_clou.SetActive (false);
			break;

		}
		InstaChar ();
	}


	/// <summary>
	/// Chooses which character to show and spawns it. When GetRandomChar returns 0, it collects
	/// every id from 1 to 40 whose GetNotiChar flag is 1 and stores one of them with SetCharChoose;
	/// otherwise the choice already stored is used as is.
	/// </summary>
	void InstaChar(){
		
		List<int> addListChar=new List<int>();
		if(ManageItem.GetRandomChar()==0){
			for(int i = 1;i<=40;i++){
				if(ManageItem.GetNotiChar(i)==1){
					addListChar.Add(i);
				}
			}
			// Example: if characters 1, 5 and 12 are flagged, Count is 3, Rand is 0, 1 or 2, and
			// the stored choice becomes 1, 5 or 12.
			int Rand=Random.Range(0,addListChar.Count);
			ManageItem.SetCharChoose(addListChar[Rand]);
		}
		// Each id from 1 to 40 maps to the Resources prefab CharracterStart/Char followed by that
		// id.
		switch(ManageItem.getCharChoose()){
		case 1: charater=(GameObject)Resources.Load("CharracterStart/Char1");
			break;
		case 2: charater=(GameObject)Resources.Load("CharracterStart/Char2");
			break;
		case 3: charater=(GameObject)Resources.Load("CharracterStart/Char3");
			break;
		case 4: charater=(GameObject)Resources.Load("CharracterStart/Char4");
			break;
		case 5: charater=(GameObject)Resources.Load("CharracterStart/Char5");
			break;
		case 6: charater=(GameObject)Resources.Load("CharracterStart/Char6");
			break;
		case 7: charater=(GameObject)Resources.Load("CharracterStart/Char7");
			break;
		case 8: charater=(GameObject)Resources.Load("CharracterStart/Char8");
			break;
		case 9: charater=(GameObject)Resources.Load("CharracterStart/Char9");
			break;
		case 10: charater=(GameObject)Resources.Load("CharracterStart/Char10");
			break;
		case 11: charater=(GameObject)Resources.Load("CharracterStart/Char11");
			break;
		case 12: charater=(GameObject)Resources.Load("CharracterStart/Char12");
			break;
		case 13: charater=(GameObject)Resources.Load("CharracterStart/Char13");
			break;
		case 14: charater=(GameObject)Resources.Load("CharracterStart/Char14");
			break;
		case 15: charater=(GameObject)Resources.Load("CharracterStart/Char15");
			break;
		case 16: charater=(GameObject)Resources.Load("CharracterStart/Char16");
			break;
		case 17: charater=(GameObject)Resources.Load("CharracterStart/Char17");
			break;
		case 18: charater=(GameObject)Resources.Load("CharracterStart/Char18");
			break;
		case 19: charater=(GameObject)Resources.Load("CharracterStart/Char19");
			break;
		case 20: charater=(GameObject)Resources.Load("CharracterStart/Char20");
			break;
		case 21: charater=(GameObject)Resources.Load("CharracterStart/Char21");
			break;
		case 22: charater=(GameObject)Resources.Load("CharracterStart/Char22");
			break;
		case 23: charater=(GameObject)Resources.Load("CharracterStart/Char23");
			break;
		case 24: charater=(GameObject)Resources.Load("CharracterStart/Char24");
			break;
		case 25: charater=(GameObject)Resources.Load("CharracterStart/Char25");
			break;
		case 26: charater=(GameObject)Resources.Load("CharracterStart/Char26");
			break;
		case 27: charater=(GameObject)Resources.Load("CharracterStart/Char27");
			break;
		case 28: charater=(GameObject)Resources.Load("CharracterStart/Char28");
			break;
		case 29: charater=(GameObject)Resources.Load("CharracterStart/Char29");
			break;
		case 30: charater=(GameObject)Resources.Load("CharracterStart/Char30");
			break;
		case 31: charater=(GameObject)Resources.Load("CharracterStart/Char31");
			break;
		case 32: charater=(GameObject)Resources.Load("CharracterStart/Char32");
			break;
		case 33: charater=(GameObject)Resources.Load("CharracterStart/Char33");
			break;
		case 34: charater=(GameObject)Resources.Load("CharracterStart/Char34");
			break;
		case 35: charater=(GameObject)Resources.Load("CharracterStart/Char35");
			break;
		case 36: charater=(GameObject)Resources.Load("CharracterStart/Char36");
			break;
		case 37: charater=(GameObject)Resources.Load("CharracterStart/Char37");
			break;
		case 38: charater=(GameObject)Resources.Load("CharracterStart/Char38");
			break;
		case 39: charater=(GameObject)Resources.Load("CharracterStart/Char39");
			break;
		case 40: charater=(GameObject)Resources.Load("CharracterStart/Char40");
			break;
		}
		GameObject Character=(GameObject)Instantiate(charater);
		// Assigning transform.parent keeps the world pose, so scale and position are set
		// afterwards to place the character at (0, -133, 0) in parent's space at unit scale.
		Character.transform.parent=parent;
		Character.transform.localScale=new Vector3(1f,1f,1f);
		Character.transform.localPosition=new Vector3(0f,-133f,0f);
	}
}
