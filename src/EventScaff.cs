/*
 * Plays auStSpace when sound is on, swaps the sprite to spOpen, or restores spri and plays the
 * ScraffUp clip, and can hide Light.
 */
using UnityEngine;

public class EventScaff : MonoBehaviour {
		public Sprite spri;
		public Sprite spOpen;
		public AudioClip auStSpace;
		public	GameObject Light;
	 	
	public void PlauauScaff(){
				if(ManageItem.GetSound() == 1 )
						NGUITools.PlaySound(auStSpace, 1, 1);
		
		
		}

		public void OpenScaff(){
				GetComponent<UI2DSprite>().sprite2D = spOpen;
		
		
		}

		public void StartUp(){
				GetComponent<UI2DSprite>().sprite2D = spri;
				GetComponent<Animation>().Play ("ScraffUp");
		
		}
	
		public void HidenLight(){
				Light.SetActive(false);
		
		}

}
