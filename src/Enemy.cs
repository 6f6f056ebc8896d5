/*
 * Moves one enemy sideways along a fixed row: SetInfoEnemy hides it or picks its sprite frames,
 * speed, starting side and facing, and Update then walks it, turning back past x = ±280.
 * PauseReplayEnemy zeroes speed and later restores the value SetInfoEnemy saved in cache_speed.
 * Until SetInfoEnemy runs, Update moves nothing, since isroad starts at 4 and matches no
 * direction.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {
		public Sprite[] sp_list1;
		public Sprite[] sp_list2;
		public Sprite[] sp_list3;

		public int isroad = 4;
		private float cache_speed;
		private float speed = 2f;
		private UITexture _textu;
		private Animation _ani;

		private Texture[] _listEny;

		public int _isEnemy;
		public int speedEnemy;
		public bool isShowEnemy;
		private float _y = 56f;
		private bool _checkeny;

		// Use this for initialization
		void Start () {

				_textu = GetComponent<UITexture> ();
				_ani = GetComponent<Animation> ();
		}

		public bool GetIsEnemy(){
				return _checkeny;
		}

		/// <summary>
		/// isEnemy 1 to 3 picks sp_list1 to sp_list3, and speedEny 1 to 3 gives 5, 6 or 7.5 units
		/// per frame; other values keep the current frames or speed.
		/// </summary>
		public void SetInfoEnemy(bool isCheck , int isEnemy, int speedEny,float y) {
				_checkeny = isCheck;
				_y = y;
				_ani = GetComponent<Animation> ();
				if (!isCheck) {
						gameObject.SetActive(false);
				} else {		
					_listEny = new Texture[2];
					gameObject.SetActive (true);
						switch (isEnemy) {
						case 1 :
							try{	
								GetComponent<UI2DSpriteAnimation>().frames = sp_list1;
							}catch{
								
							}
								break;
						case 2 :
								GetComponent<UI2DSpriteAnimation>().frames = sp_list2;
								break;
						case 3 :
								GetComponent<UI2DSpriteAnimation>().frames = sp_list3;
							
								break;
						}
					switch (speedEny) {
					case 1 :
							speed = 5f;							
							cache_speed = speed;
							break;
					case 2 :
						speed = 6f;
						break;
					case 3 :
						speed = 7.5f;
						break;
					}
						// The int overload excludes 2, so the side is 0 (moves right, unrotated)
						// or 1 (moves left, turned 180 degrees about y).
						isroad =  Random.Range (0, 2);
						switch (isroad) {

						case 0 :
						transform.localPosition = new Vector3( Random.Range (0, 270),_y,0);
						transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 0));
								break;
						case 1 :
						transform.localPosition = new Vector3(Random.Range (0, -270),_y,0);

						transform.localRotation = Quaternion.Euler (new Vector3 (0, 180, 0));
								break;
						}

				}

				cache_speed = speed;
		}

		public void PauseReplayEnemy(int _is){
				switch (_is) {
				case 0 :
						speed = 0;
						break;
				case 1 :
						speed = cache_speed;
						break;
				}
		}

		// Update is called once per frame
		void Update () {
	
				switch (isroad) {
				case 0:
						// Speed is not scaled by Time.deltaTime. Example: speed 6 from x 269 gives
						// 275, then 281, and the edge check below turns it.
						transform.localPosition = new Vector3 (transform.localPosition.x + speed, _y, 0);
						break;
				case 1:
						transform.localPosition = new Vector3 (transform.localPosition.x - speed, _y, 0);
						break;
				}

				if (transform.localPosition.x < -280) {
						isroad = 0;
						transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 0));
				}
				if (transform.localPosition.x > 280) {
						isroad = 1;
						transform.localRotation = Quaternion.Euler (new Vector3 (0, 180, 0));
				}
		}

		void loadImage1(){
				try{
						// If the assignment throws, for instance before Start has cached _textu,
						// the object is hidden instead.
						_textu.mainTexture = _listEny[0];
				}catch{
						gameObject.SetActive(false);
				}
		}

	void loadImage2(){
		try{
			_textu.mainTexture = _listEny[1];
		}catch{
			gameObject.SetActive(false);
		}
	}
}
