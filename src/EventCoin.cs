/*
 * Plays coinFall when the sound setting is 1, and deactivates its game object on either hide call.
 */
using UnityEngine;

public class EventCoin : MonoBehaviour {
		public AudioClip coinFall;
		public void PlayCoinFall(){
				if(ManageItem.GetSound() == 1 )
						NGUITools.PlaySound(coinFall, 1, 1);

		
		}
		public void MoveOneCoin(){
				gameObject.SetActive(false);
				
		}

		public void UnActiveEff(){
				gameObject.SetActive(false);
		}

}
