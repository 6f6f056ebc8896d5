/*
 * Swaps the character's UITexture among frames of listtexture at each jump or death step, so
 * listtexture needs at least seven entries (indices 0 to 6). The jump sequences end by restoring
 * frame 0 and replaying the rootChar animation.
 */
using UnityEngine;

public class EventChar : MonoBehaviour {

		public Texture2D[] listtexture;
		private UITexture _texture;
		private Animation _anima;
		private BoxCollider2D _bcollider;
		private Rigidbody2D _ricollider;
		public AudioClip failDown;
		private int dem;

		void Start () {
				_texture = GetComponent<UITexture> ();
				_anima = GetComponent<Animation> ();
				_bcollider = GetComponent<BoxCollider2D> ();
				_ricollider = GetComponent<Rigidbody2D> ();
		}

		void ChangeImage(){
				_texture.mainTexture = listtexture [0];
		}

		void ChangeImage2(){
				_texture.mainTexture = listtexture [1];
		}
		void JumpCat(){
				_texture.mainTexture = listtexture [2];

		}
		void JumpCat1(){
				_texture.mainTexture = listtexture [3];
		}

		void JumpCat2(){
				_texture.mainTexture = listtexture [4];


		}

		void JumpCat3(){
				_texture.mainTexture = listtexture [0];
				_anima.Play ("rootChar");
		}

		void JumpJumpCat0(){
				_texture.mainTexture = listtexture [2];
	
		}

		void JumpJumpCat1(){
				_texture.mainTexture = listtexture [3];

		}

		void JumpJumpCat2(){
				_texture.mainTexture = listtexture [0];
				_anima.Play ("rootChar");
	
		}

		void RootDie(){
				_texture.mainTexture = listtexture [5];
		}

		/// <summary>
		/// Plays failDown when the sound setting is 1, shows frame 6 and sets RootChar.isroad to 2.
		/// It then makes the collider a trigger and the body kinematic, so physics no longer pushes
		/// or blocks the character.
		/// </summary>
		void RootDie1(){
			
				if(ManageItem.GetSound() == 1)
						NGUITools.PlaySound(failDown, 1, 1);
				_texture.mainTexture = listtexture [6];
				GetComponent<RootChar>().isroad = 2;
				_bcollider.isTrigger = true;
				_ricollider.isKinematic = true;
		}
		void RootDie2(){
		}

		void DieScaff(){
				_texture.mainTexture = listtexture [6];
		
		}

}
