/*
 * Moves a patrolling enemy left or right along one of two fixed rows, and reverses it when it
 * collides with objects named wallLeft or wallRight. Enemy1 and Enemy2 set its texture from the
 * list for the current ChooseRandomMap.ChooseMap, and CheckEnemy chooses the variant.
 */
using UnityEngine;

public class EventEnemy : MonoBehaviour {

		/// <summary>
		/// Starts at 1, so the enemy first walks left.
		/// </summary>
		private int isroad =  1 ;

		public Texture2D[] listtexture01 ;
		public Texture2D[] listtexture02;
		public Texture2D[] listtexture03;
		public Texture2D[] listtexture04;
		public Texture2D[] listtexture05;
		public int CheckEnemy;
		public int iskind ;
		public float speed;
		private	float _y;
	public static int Mapis;
		// Use this for initialization
		void Start () {

	
		}
		
		// Update is called once per frame
		void Update () {
				// iskind 0 puts the row at y 339 and 1 at 433; any other value keeps the last _y,
				// which starts at 0. The row is chosen again every frame, so changing iskind moves
				// the enemy at once.
				switch (iskind) {
				case 0 :
						_y = 339;
						break;
				case 1:
						_y =  433;
						break;
				}

				switch (isroad) {
				case 0:
						// speed is added once per frame, not scaled by time.
						transform.localPosition = new Vector3 (transform.localPosition.x + speed,_y, 0);
						break;
				case 1:
						transform.localPosition = new Vector3 (transform.localPosition.x - speed,_y, 0);
						break;
				}
		}

		void OnCollisionEnter2D(Collision2D coll){
				
				// Only these two names change direction; other collisions leave it as is. A
				// rotation of 180 degrees about y mirrors the sprite for leftward travel.
				switch (coll.gameObject.name) {
				case "wallLeft"  :
						isroad = 0;
						transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 0));
						break;
				case "wallRight"  :
						isroad = 1;
						transform.localRotation = Quaternion.Euler (new Vector3 (0, 180, 0));

						break;
				}
		}

		/// <summary>
		/// ChooseMap 0 to 4 selects listtexture01 to listtexture05, and CheckEnemy 0 to 2 selects
		/// indices 0 to 2; any other value leaves the texture unchanged. Example: map 2 with
		/// CheckEnemy 1 shows listtexture03[1].
		/// </summary>
		void Enemy1(){
				switch (ChooseRandomMap.ChooseMap) {
				case 0 :
					switch (CheckEnemy) {
					case 0 :
						GetComponent<UITexture>().mainTexture =  listtexture01[0];
						break;
					case 1 :
						GetComponent<UITexture>().mainTexture =  listtexture01[1];
						break;
					case 2 :
						GetComponent<UITexture>().mainTexture =  listtexture01[2];
						break;
					}
					break;
				case 1 :
					switch (CheckEnemy) {
					case 0 :
						GetComponent<UITexture>().mainTexture =  listtexture02[0];
						break;
					case 1 :
						GetComponent<UITexture>().mainTexture =  listtexture02[1];
						break;
					case 2 :
						GetComponent<UITexture>().mainTexture =  listtexture02[2];
						break;
					}
					break;
				case 2 :
					switch (CheckEnemy) {
					case 0 :
						GetComponent<UITexture>().mainTexture =  listtexture03[0];
						break;
					case 1 :
						GetComponent<UITexture>().mainTexture =  listtexture03[1];
						break;
					case 2 :
						GetComponent<UITexture>().mainTexture =  listtexture03[2];
						break;
					}
					break;
				case 3 :
					switch (CheckEnemy) {
					case 0 :
						GetComponent<UITexture>().mainTexture =  listtexture04[0];
						break;
					case 1 :
						GetComponent<UITexture>().mainTexture =  listtexture04[1];
						break;
					case 2 :
						GetComponent<UITexture>().mainTexture =  listtexture04[2];
						break;
					}
					break;
				case 4 :
					switch (CheckEnemy) {
					case 0 :
						GetComponent<UITexture>().mainTexture =  listtexture05[0];
						break;
					case 1 :
						GetComponent<UITexture>().mainTexture =  listtexture05[1];
						break;
					case 2 :
						GetComponent<UITexture>().mainTexture =  listtexture05[2];
						break;
					}
					break;
				}
		
		}

		/// <summary>
		/// Makes the same choice as Enemy1 but offset by three, so each list needs six textures;
		/// map 2 with CheckEnemy 1 shows listtexture03[4]. Calling Enemy1 and Enemy2 in turn swaps
		/// between the two textures of the pair.
		/// </summary>
		void Enemy2(){
			switch (ChooseRandomMap.ChooseMap) {
			case 0 :
					switch (CheckEnemy) {
					case 0 :
							GetComponent<UITexture> ().mainTexture = listtexture01 [3];
							break;
					case 1 :
							GetComponent<UITexture> ().mainTexture = listtexture01 [4];
							break;
					case 2 :
							GetComponent<UITexture> ().mainTexture = listtexture01 [5];
							break;
					}
					break;
			case 1 :
					switch (CheckEnemy) {
					case 0 :
							GetComponent<UITexture> ().mainTexture = listtexture02 [3];
							break;
					case 1 :
							GetComponent<UITexture> ().mainTexture = listtexture02 [4];
							break;
					case 2 :
							GetComponent<UITexture> ().mainTexture = listtexture02 [5];
							break;
					}
					break;
			case 2 :
					switch (CheckEnemy) {
					case 0 :
							GetComponent<UITexture> ().mainTexture = listtexture03 [3];
							break;
					case 1 :
							GetComponent<UITexture> ().mainTexture = listtexture03 [4];
							break;
					case 2 :
							GetComponent<UITexture> ().mainTexture = listtexture03 [5];
							break;
					}
					break;
			case 3 :
					switch (CheckEnemy) {
					case 0 :
							GetComponent<UITexture> ().mainTexture = listtexture04 [3];
							break;
					case 1 :
							GetComponent<UITexture> ().mainTexture = listtexture04 [4];
							break;
					case 2 :
							GetComponent<UITexture> ().mainTexture = listtexture04 [5];
							break;
					}
					break;
			case 4 :
					switch (CheckEnemy) {
					case 0 :
							GetComponent<UITexture> ().mainTexture = listtexture05 [3];
							break;
					case 1 :
							GetComponent<UITexture> ().mainTexture = listtexture05 [4];
							break;
					case 2 :
							GetComponent<UITexture> ().mainTexture = listtexture05 [5];
							break;
					}
					break;
			
			}
				
		}


}
