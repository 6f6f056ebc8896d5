/*
 * Wraps one stage's enemy, coins and record marker for RootChar; enemy calls are passed to the
 * Enemy component on the enemy object.
 */
using UnityEngine;

public class SetInfoStage : MonoBehaviour {

	public GameObject enemy;
	public GameObject Coin; 
	public GameObject Coin_Special;
	public GameObject Record;
	private Enemy eny;

	void Start () {

	}
	
	public void SetInfo(bool ischeck , int isemy, int speed, float Vt_y) {
		enemy.GetComponent<Enemy> ().SetInfoEnemy (ischeck, isemy, speed, Vt_y);
	}
	/// <summary>
	/// Only switches the coin on; false leaves it as it is.
	/// </summary>
	public void SetCoin(bool ischeck){
		if (ischeck) {
			Coin.SetActive (true);
		}
	}
	/// <summary>
	/// Switches the special coin container and each of its direct children together.
	/// </summary>
	public void SetSpecialCoin(bool isCheck){
		if (isCheck) {
			Coin_Special.SetActive (true);
			foreach (Transform gj in Coin_Special.transform) {
				gj.gameObject.SetActive (true);

			}
		} else {
			Coin_Special.SetActive (false);
			foreach (Transform gj in Coin_Special.transform) {
				gj.gameObject.SetActive (false);

			}
		}
	}
	public void ShowRecord(bool ishow){
		if (ishow) {
			Record.SetActive (true);
		} else {
			Record.SetActive(false);
		}
	}
	public void PauseReplay(int _is){
		enemy.GetComponent<Enemy> ().PauseReplayEnemy (_is);
	}

	public bool GetIsCheck ()
	{
		return enemy.GetComponent<Enemy> ().GetIsEnemy ();
	}
}
