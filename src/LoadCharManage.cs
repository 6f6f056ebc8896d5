/*
 * Fills the coin and Back labels, then scrolls the character grid so that the item for the current
 * choice is centered.
 */
using UnityEngine;
using System.Collections;

public class LoadCharManage : MonoBehaviour {

	public UILabel txtCoin;
	public UILabel txtBack;
	public UIGrid gridObject;
	public UICenterOnChild uiCenterOnChild;
	void Start () {

		txtCoin.text = ""+ManageItem.GetCoin();
		txtBack.text = LanguageSetting._Back;

		StartCoroutine (delayChosse ());
		
	}
	
	/// <summary>
	/// Yielding first runs the centering in a later frame than Start; in random mode it targets
	/// "Item 0", otherwise "Item N" for the stored character N.
	/// </summary>
	IEnumerator delayChosse(){
		yield return new WaitForSeconds(-1);
		int chooseChar = 0;
		if(ManageItem.GetRandomChar()==0){
			chooseChar=0;
		}else{
			chooseChar=ManageItem.getCharChoose();
		}
		Transform chooseTarget = GetChooseItem(chooseChar);
		if(chooseTarget != null){
			uiCenterOnChild.CenterOn(chooseTarget);
		}
	}
	
	
	Transform GetChooseItem(int chooseChar){
		foreach(Transform item in gridObject.GetChildList()){
			if(item.name == "Item "+chooseChar){
				return item;
			}
		}
		return null;
	}
}
