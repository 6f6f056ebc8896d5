/*
 * Drives the player character of a climbing run. Each frame it walks the character left or right
 * between two x bounds and turns it at walls. It also runs an idle countdown that ends the run
 * with a scaffold rise once time is up near x = 0. Five stage objects, chosen per map in Start,
 * are moved upward as the character leaves their trigger zones, and each move sets up enemies and
 * coins from the current score. Enemy contact, the countdown and reaching 100 points each lead to
 * an end screen that saves coins and high score through ManageItem, may show an ad and submits to
 * the leaderboard. The isroad field is the state shared by Update, the collision handlers and
 * TapScreen.
 */
using UnityEngine;
using System.Collections;

public class RootChar : MonoBehaviour {
	private const string NAMEENEMY = "Enemy";
	public ParticleSystem effRecord;
	public ParticleSystem effGetCoin;
	public ParticleSystem effGetCoin1;
	public Transform effparent;
	public GameObject FormOver;
	public GameObject Scaff;
	public GameObject TabScreen;
	public GameObject MultiCoin;
	public AudioClip auCoin;
	public AudioClip auCat;
	public float speed;
	/// <summary>
	/// Movement state read by Update and TapScreen: 0 walks right, 1 walks left, 2 drops 4 units a
	/// frame toward ispost, 3 rises 3 units a frame toward _Up_root, and any other value, such as
	/// 4, leaves the position alone.
	/// </summary>
	public int isroad = 1;
	public float height_char;
	public UILabel Numscore;
	public UILabel NumCoin;
	public UILabel OverScore;
	public UILabel OverHightScore;
	public UILabel NumCoinOver;
	public GameObject GameClear;
	public Camera _cam;

	private int numtab;
	/// <summary>
	/// Holds the five stage objects of the chosen map; Start and OnTriggerExit2D use indexes 0–4,
	/// so each assigned _tage_list0N array needs at least five entries.
	/// </summary>
	private GameObject[] _tage_list = new GameObject[5];
	/// <summary>
	/// End-screen variants: 0 and 1 are picked by replay count, 2 marks a new high score and 3 is
	/// used only after the game is cleared.
	/// </summary>
	public GameObject[] listisOver;
	public GameObject[] _tage_list01;
	public GameObject[] _tage_list02;
	public GameObject[] _tage_list03;
	public GameObject[] _tage_list04;
	public GameObject[] _tage_list05;
	public GameObject[] li_Tage;
	private int score;
	private int coin;
	private Vector3 _start;
	private Vector3 _end;

	/// <summary>
	/// Y the character must fall below in state 2 before the end screen is filled; set to 270 below
	/// the position where the character died.
	/// </summary>
	private float ispost;
	/// <summary>
	/// Next y the character must reach to earn a point; starts at 80 and grows by 276 per point.
	/// </summary>
	private float _post_checktap ;
	/// <summary>
	/// Seconds left before the idle countdown ends the run; TapScreen sets it back to 8 on each
	/// jump.
	/// </summary>
	public float timeRemainings = 8f;
	private bool isCountDownTime = true;
	/// <summary>
	/// Walk bounds in local x; widened to ±345 after an enemy hit so the dying character can travel
	/// further before turning.
	/// </summary>
	private float _xleft = -280;
	private float _xright = 280;
	private bool isShowScore = true;

	private BoxCollider2D _root_colider;
	private Animation _root_anim;
	private SetInfoStage sta0;
	private SetInfoStage sta1;
	private SetInfoStage sta2;
	private SetInfoStage sta3;
	private SetInfoStage sta4;

	private int isanim;
	private bool isOver = false;
	/// <summary>
	/// Per-map value passed to every SetInfo call for the stage enemies.
	/// </summary>
	private float _p_y;

	/// <summary>
	/// Y at which the rise of state 3 stops; set 250 above the position where the countdown ran
	/// out.
	/// </summary>
	private float _Up_root;
	void Start(){
		isShowScore = true;
		isOver = false;
		_post_checktap = 80;
		_start = transform.localPosition;
		_root_anim = GetComponent<Animation>();
		_root_anim.Play ("rootChar");
		_root_colider = GetComponent<BoxCollider2D>();

		switch (ChooseRandomMap.ChooseMap) {
		case 0:
			_tage_list = _tage_list01;
			_p_y = 56f;
			break;
		case 1:
			_tage_list = _tage_list02;
			_p_y = 62f;
			break;
		case 2:
			_tage_list = _tage_list03;
			_p_y = 60f;
			break;
		case 3:
			_tage_list = _tage_list04;
			_p_y = 56f;
			break;
		case 4:
			_tage_list = _tage_list05;
			_p_y = 56f;
			break;
		}
		sta0 = _tage_list [0].GetComponent<SetInfoStage>();
		sta1 = _tage_list [1].GetComponent<SetInfoStage>();
		sta2 = _tage_list [2].GetComponent<SetInfoStage>();
		sta3 = _tage_list [3].GetComponent<SetInfoStage>();
		sta4 = _tage_list [4].GetComponent<SetInfoStage>();

		// Only stage 2 starts with its enemy switched on.
		sta0.SetInfo(false,1,1, _p_y);
		sta1.SetInfo(false,1,1, _p_y);
		sta2.SetInfo(true, 1, 1, _p_y);
		sta3.SetInfo(false, 1, 1, _p_y);
		sta4.SetInfo(false, 1, 1, _p_y);

	}

	void Update () {
			
		float _vpos = gameObject.transform.localPosition.x;
		switch (isroad) {
		case 0://di sang Right
			// Speed is added per frame, not scaled by Time.deltaTime, so walking pace follows the
			// frame rate.
			transform.localPosition = new Vector3 (_vpos + speed, transform.localPosition.y, 0);
			break;
		case 1://di sang left
			transform.localPosition = new Vector3 (_vpos - speed, transform.localPosition.y, 0);
			break;
		case 2:
			transform.localPosition = new Vector3 (_vpos, transform.localPosition.y-4, 0);
			// Reaching ispost ends the drop, and state 4 stops movement so this block runs once;
			// the run's coins are then added to the stored total and an end screen is chosen.
			if (transform.localPosition.y<ispost){
				isroad = 4;

				ManageItem.SetCoin(ManageItem.GetCoin () + coin);
				ManageItem.SetScore (score);
				NumCoinOver.text= ManageItem.GetCoin () + "";	
				// A score that ties the stored high score counts as a record here, so the record
				// effect and listisOver[2] show for it too; otherwise screen 0 shows below 3
				// replays, or screen 1 shows and the replay count is reset to 0.
				if (score >= ManageItem.GetHightScore ()) {
					ManageItem.SetHightScore (score);
					OverHightScore.text = ManageItem.GetHightScore ()+"";	
					ParticleSystem effpar = Instantiate (effRecord) as ParticleSystem;
					effpar.transform.parent =effparent;
					effpar.transform.localPosition = new  Vector3 (0f, 323.0f, 0f);
					effpar.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
					effpar.Play();
					listisOver [2].SetActive (true);
				}else{
					if (ManageItem.GetNumReplay () < 3) {
						listisOver [0].SetActive (true);
					} else {
						listisOver [1].SetActive (true);
						ManageItem.SetNumReplay (0);
					}
				}
				LeaderBoardGame.isSettingbaner = 2;//show baner
				FormOver.SetActive (true);
				// The interstitial shows only when the stored ad counter is exactly 4, and the
				// counter is then reset to 0.
				if (ManageItem.GetNumADS () == 4) {
					SA_Singleton<AndroidAdMobController>.instance.ShowInterstitialAd ();
					ManageItem.SetNumADS (0);
				}
				SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById(LeaderBoardGame.LEADERBOARD_ID, ManageItem.GetHightScore());
	
			}
			break;
		case 3:
			transform.localPosition = new Vector3 (_vpos, transform.localPosition.y+3, 0);
			// Once the 250 units of rise are done, the character is hidden and the end screen
			// follows 4 seconds later.
			if (transform.localPosition.y > _Up_root) {
				isroad = 4;
				GetComponent<UITexture> ().enabled = false;
				StartCoroutine (DelayScraff (4.0f));
			}
			break;
		}
		// The countdown only fires while the character is within 4 units of x = 0. If time runs
		// out elsewhere, the check repeats each frame until the character walks through that
		// window, which is 8 wide and so can't be skipped at speed 4.35.
		if (isCountDownTime) {
			timeRemainings -= Time.deltaTime;
				if (timeRemainings < 0) {
				
					if (transform.localPosition.x < 4 && transform.localPosition.x > -4) {
						PauseAnim ();
						_root_anim.Play ("DieScaff");
						// Clearing isCountDownTime makes this block run once; Delay switches to
						// the rise state 2 seconds later.
						_Up_root = transform.localPosition.y+250;
						isCountDownTime = false;
						Scaff.SetActive (true);
						_cam.GetComponent<MoveCam> ().enabled = false;
						TabScreen.GetComponent<BoxCollider> ().enabled = false;
						StartCoroutine (Delay (2.0f));
					}
				}
			
		} 
		// Bounds act next to the wall collisions: below _xleft the character faces right with no
		// rotation, and above _xright it turns 180° about y to face left.
		if (transform.localPosition.x<_xleft) {
			isroad = 0;
			transform.localRotation = Quaternion.Euler(new Vector3(0,0,0));
		}
		if (transform.localPosition.x > _xright) {
			isroad = 1;
			transform.localRotation = Quaternion.Euler(new Vector3(0,180,0));
		}
	}

	/// <summary>
	/// End screen after the countdown death: the same steps as the end of state 2 in Update, but it
	/// also fills OverScore, because no collision handler does so on this path.
	/// </summary>
	IEnumerator DelayScraff (float time)
	{
		yield return new WaitForSeconds(time);
		ManageItem.SetScore (score);
		ManageItem.SetCoin(ManageItem.GetCoin () + coin);
		NumCoinOver.text= ManageItem.GetCoin () + "";	
		OverScore.text = score + "";
		if (score >= ManageItem.GetHightScore ()) {
			ManageItem.SetHightScore (score);
			OverHightScore.text = ManageItem.GetHightScore ()+"";

			ParticleSystem effpar = Instantiate (effRecord) as ParticleSystem;
			effpar.transform.parent =effparent;
			effpar.transform.localPosition = new  Vector3 (0f, 323.0f, 0f);
			effpar.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			effpar.Play();
			listisOver [2].SetActive (true);
		}else{
			if (ManageItem.GetNumReplay () < 3) {
				listisOver [0].SetActive (true);
			} else {
				listisOver [1].SetActive (true);
				ManageItem.SetNumReplay (0);
			}
		}
		LeaderBoardGame.isSettingbaner = 2;//show baner
		FormOver.SetActive (true);
		if (ManageItem.GetNumADS () == 4) {
			SA_Singleton<AndroidAdMobController>.instance.ShowInterstitialAd ();
			ManageItem.SetNumADS (0);
		}

		SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById(LeaderBoardGame.LEADERBOARD_ID, ManageItem.GetHightScore());
	
	}

	/// <summary>
	/// Switches to the rise state and makes the body kinematic with its collider off, so physics
	/// and contacts stop acting on the character while it rises.
	/// </summary>
	IEnumerator Delay(float time)
	{
		yield return new WaitForSeconds(time);
		isroad = 3;
		GetComponent<Rigidbody2D> ().isKinematic = true;
		GetComponent<BoxCollider2D> ().enabled = false;
	} 

	/// <summary>
	/// Leaving a wall contact applies the same turn as entering it.
	/// </summary>
	void OnCollisionExit2D(Collision2D coll) 
	{
		switch (coll.gameObject.name) {
		case "wallLeft":
			isroad = 0;
			transform.localRotation = Quaternion.Euler(new Vector3(0,0,0));

			break;
		case "wallRight":
			isroad = 1;
			transform.localRotation = Quaternion.Euler(new Vector3(0,180,0));
			break;
		
		}
	}

	void OnCollisionEnter2D(Collision2D coll) 
	{	
		switch (coll.gameObject.name) {
		case "wallLeft":
			isroad = 0;
			transform.localRotation = Quaternion.Euler(new Vector3(0,0,0));
			break;
		case "wallRight":
			isroad = 1;
			transform.localRotation = Quaternion.Euler(new Vector3(0,180,0));
			break;
		// Enemy contact freezes x, turns off the collider, physics and taps, and sets state 4 so
		// Update stops moving the character.
		case NAMEENEMY:
			if (ManageItem.GetSound () == 1) {
				NGUITools.PlaySound (auCat, 1.0f, 1.0f);
			}
			isOver = true;
			GetComponent<Rigidbody2D> ().constraints = RigidbodyConstraints2D.FreezePositionX;
			_root_colider.enabled = false;
			GetComponent<Rigidbody2D> ().isKinematic = true;
			TabScreen.GetComponent<BoxCollider> ().enabled = false;
			isroad = 4;

			_xleft =  -345f;
			_xright = 345f;
		
			_root_anim.Play ("RootDie");

			// PauseAnim sets speed to 0 and pauses every stage enemy; any exception from it is
			// ignored so the labels and ispost below still get set.
			try{
				PauseAnim ();
			}catch{}
			if (isOver) {
				OverScore.text = score + "";
				OverHightScore.text =ManageItem.GetHightScore ()+"";
			}

			// Marks the y, 270 below the death spot, where the state 2 drop ends.
			ispost = gameObject.transform.localPosition.y - 270;
			ManageItem.isClickPlay = false;
			break;
			
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{		
			switch(other.gameObject.name)
			{
				case NAMEENEMY:
				if (ManageItem.GetSound () == 1) {
					NGUITools.PlaySound (auCat, 1.0f, 1.0f);
				}
				isOver = true;
				// Same enemy handling as in OnCollisionEnter2D, reached when the character is in
				// trigger mode during a jump; x is not frozen on this path.
				_root_colider.isTrigger = true;
				TabScreen.GetComponent<BoxCollider> ().enabled = false;
				isroad = 4;
			
				_xleft =  -345f;
				_xright = 345;
				_root_anim.Play ("RootDie");
				GetComponent<Rigidbody2D> ().isKinematic = true;
				_root_colider.enabled = false;

				try{
					PauseAnim ();
				}catch{}
				if (isOver) {
					OverScore.text = score + "";
					OverHightScore.text =ManageItem.GetHightScore ()+"";
				}
	
				ispost = gameObject.transform.localPosition.y - 270;
				ManageItem.isClickPlay = false;
				break;
			// Both coin kinds add one coin to the run count shown in NumCoin; the stored total is
			// only updated when the run ends.
			case "CoinO":
				other.gameObject.SetActive(false);
				coin = coin + 1;
				NumCoin.text = coin + "";
				if (ManageItem.GetSound () == 1) {
					NGUITools.PlaySound (auCoin, 1.0f, 1.0f);
				}
				// Errors from the shared pickup effect are ignored so the pickup itself still
				// completes.
				try{
					effGetCoin.gameObject.SetActive(true);
					effGetCoin.Play();
				}catch{}
				break;
			case "Coin":
				other.gameObject.SetActive(false);
				coin = coin + 1;
				NumCoin.text = coin + "";
				MultiCoin.SetActive (true);
				if (ManageItem.GetSound () == 1) {
					NGUITools.PlaySound (auCoin, 1.0f, 1.0f);
				}
				// A new effect is spawned for each Coin pickup, placed at the coin's world
				// position under effparent.
				ParticleSystem aa = Instantiate (effGetCoin1) as ParticleSystem;
				aa.transform.parent =effparent;
				aa.transform.position =new Vector3(other.transform.position.x,other.transform.position.y,0f);
				aa.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
				aa.Play();
				break;
			}

	}

	/// <summary>
	/// Ends the run when called from outside. It adds the run's coins, raises the high score only
	/// on a strictly greater score, fills the labels, plays the death animation and sets ispost,
	/// but leaves isroad unchanged.
	/// </summary>
	public void OverGames(){
		ManageItem.SetCoin(ManageItem.GetCoin () + coin);
		OverScore.text = score + "";
		if (score > ManageItem.GetHightScore ()) {
			ManageItem.SetHightScore (score);
		}
		OverHightScore.text = ManageItem.GetHightScore ()+"";
		_root_anim.Play("RootDie");

		ispost = gameObject.transform.localPosition.y - 270;
		ManageItem.isClickPlay = false;

	}
	/// <summary>
	/// Leaving zone trigK moves stage (K+2) mod 5 to 275 above stage (K+1) mod 5 and gives it new
	/// enemy and coin setup. Stage K−1 then gets the record check and decides the countdown. For
	/// example, trig1 moves stage 3 above stage 2 and checks stage 0.
	/// </summary>
	void OnTriggerExit2D(Collider2D other)
	{
		switch (other.gameObject.name) {
		case "trig1":
			// Ends the pass-through trigger mode that TapScreen sets on each jump, so the
			// character lands on platforms again.
			_root_colider.isTrigger = false;
			_tage_list [3].transform.localPosition = new Vector3 (_tage_list[2].transform.localPosition.x,  _tage_list[2].transform.localPosition.y + 275, 0f);
			sta3.SetSpecialCoin (false);
			ShowEnemy (sta3);
			ShowCoin (sta3);
			ShRecord (sta0);
			Check (sta0);
			break;
		case "trig2":
			_root_colider.isTrigger = false;
			_tage_list [4].transform.localPosition = new Vector3 (_tage_list[3].transform.localPosition.x,  _tage_list[3].transform.localPosition.y + 275, 0f);
			sta4.SetSpecialCoin (false);
			// For map values 0–3, ShowEnemy replaces this SetInfo right after.
			sta4.SetInfo (false, 1, 1, _p_y);
			ShowEnemy (sta4);
			ShowCoin (sta4);
			ShRecord (sta1);
			Check (sta1);
			break;
		case "trig3":
			_root_colider.isTrigger = false;
			_tage_list [0].transform.localPosition = new Vector3 (_tage_list[4].transform.localPosition.x,  _tage_list[4].transform.localPosition.y + 275, 0f);
			sta0.SetSpecialCoin (false);
			ShowEnemy (sta0);
			ShowCoin (sta0);
			ShRecord (sta2);
			Check (sta2);
			break;
		case "trig4":
			_root_colider.isTrigger = false;
			_tage_list [1].transform.localPosition = new Vector3 (_tage_list[0].transform.localPosition.x,  _tage_list[0].transform.localPosition.y + 275, 0f);
			sta1.SetSpecialCoin (false);
			sta1.SetInfo (false, 1, 1, _p_y);
			ShowEnemy (sta1);
			ShowCoin (sta1);
			ShRecord (sta3);
			Check (sta3);
			break;
		case "trig5":
			_root_colider.isTrigger = false;
			_tage_list [2].transform.localPosition = new Vector3 (_tage_list[1].transform.localPosition.x,  _tage_list[1].transform.localPosition.y + 275, 0f);
			sta2.SetSpecialCoin (false);
			sta2.SetInfo (false, 1, 1, _p_y);
			ShowEnemy (sta2);
			ShowCoin (sta2);
			ShRecord (sta4);
			Check (sta4);
			break;
		}
		//demtang diem;
		if (transform.localPosition.y>=_post_checktap) {
			_post_checktap = _post_checktap + 276;
			score = score + 1;
			Numscore.text = score+"";

			// Near the end, stages are switched off so no more steps appear. At 100 the game is
			// cleared, taps and the countdown stop, and the end screen follows after 4 seconds.
			switch (score) {
			case 98:
				_tage_list [1].SetActive (false);
				break;
			case 99:
				_tage_list [2].SetActive (false);
				break;
			case 100:
				GameClear.SetActive (true);
				_tage_list [0].SetActive (false);
				_tage_list [1].SetActive (false);
				TabScreen.GetComponent<BoxCollider> ().enabled = false;
				ManageItem.isClickPlay = false;
				isCountDownTime = false;
				// A large remaining time keeps a countdown restarted by a later Check from ending
				// the run.
				timeRemainings = 10000;
				StartCoroutine (DelayGameClear (4));
				break;
			}
			
		}
	}
	/// <summary>
	/// Clear screen: sets the high score to the final score without comparing and shows only
	/// listisOver[3].
	/// </summary>
	IEnumerator DelayGameClear(float time)
	{
		yield return new WaitForSeconds (time);
		GameClear.SetActive (false);
		ParticleSystem effparRecord = Instantiate (effRecord) as ParticleSystem;
		effparRecord.transform.parent =effparent;
		effparRecord.transform.localPosition = new  Vector3 (0f, 323.0f, 0f);
		effparRecord.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		effparRecord.Play();
		FormOver.SetActive (true);
		if (ManageItem.GetNumADS () == 4) {
			SA_Singleton<AndroidAdMobController>.instance.ShowInterstitialAd ();
			ManageItem.SetNumADS (0);
		}
		ManageItem.SetCoin(ManageItem.GetCoin () + coin);
		NumCoinOver.text= ManageItem.GetCoin () + "";	
		ManageItem.SetHightScore (score);
		OverHightScore.text = ManageItem.GetHightScore ()+"";
		listisOver[0].SetActive(false);
		listisOver[1].SetActive(false);
		listisOver[2].SetActive(false);
		listisOver[3].SetActive(true);
		SA_Singleton<GooglePlayManager>.Instance.SubmitScoreById(LeaderBoardGame.LEADERBOARD_ID, ManageItem.GetHightScore());
	}

	/// <summary>
	/// If GetIsCheck is false, the countdown runs on from its current value; if true, it stops and
	/// is reset to 8 seconds.
	/// </summary>
	private void Check(SetInfoStage ischeck_none){
		if (!ischeck_none.GetIsCheck ()) {
			isCountDownTime = true;
		} else {
			isCountDownTime = false;
			timeRemainings =8f;
		}
	}

	/// <summary>
	/// Stops walking and the countdown and passes 0 to every stage enemy; RePlayAnim undoes this
	/// with speed 4.35 and 1.
	/// </summary>
	public void PauseAnim(){
		isCountDownTime = false;
		speed = 0;
		sta0.PauseReplay(0);
		sta1.PauseReplay(0);
		sta2.PauseReplay(0);
		sta3.PauseReplay(0);
		sta4.PauseReplay(0);
		
	}
	public void RePlayAnim(){
		isCountDownTime = true;
		speed = 4.35f;
		sta0.PauseReplay(1);
		sta1.PauseReplay(1);
		sta2.PauseReplay(1);
		sta3.PauseReplay(1);
		sta4.PauseReplay(1);
	}
	/// <summary>
	/// ManageImpe.map, indexed by the current score, picks the enemy setup: 0 gives no enemy, and
	/// 1–3 give an enemy with both numeric arguments equal to the value. Other values leave the
	/// stage as it was, and the map needs an entry for each score reached here.
	/// </summary>
	private void ShowEnemy(SetInfoStage _info)
	{
		switch (ManageImpe.map [score]) {
		case 0:
			_info.SetInfo (false, 1,1, _p_y);
			break;
		case 1:
			_info.SetInfo (true, 1,1, _p_y);
			break;
		case 2:
			_info.SetInfo (true, 2,2, _p_y);
			break;
		case 3:
			_info.SetInfo (true, 3, 3, _p_y);
			break;
		} 
	}
	/// <summary>
	/// Lets TapScreen accept a tap again after half a second.
	/// </summary>
	IEnumerator Delaytime()
	{
		yield return new WaitForSeconds(0.5f);
		TapScreen.demtap = true;
	} 
	/// <summary>
	/// Turns on stage 0's coin when score+3 is a multiple of 5 from 5 to 95, that is at score 2, 7,
	/// …, 92, and its special coin set too at score 7, 22, 47 and 72. SetCoin(false) on the other
	/// stages has no effect, since SetCoin only switches coins on.
	/// </summary>
	private void ShowCoin(SetInfoStage _info)
	{
		
		switch (score+3) {
		case 5:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 10:
			sta0.SetSpecialCoin (true);
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 15:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 20:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 25:
			sta0.SetSpecialCoin (true);
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 30:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 35:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 40:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 45:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 50:
			sta0.SetSpecialCoin (true);
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 55:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 60:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 65:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 70:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 75:
			sta0.SetSpecialCoin (true);
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 80:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 85:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 90:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		case 95:
			sta0.SetCoin (true);
			sta1.SetCoin (false);
			sta2.SetCoin (false);
			sta3.SetCoin (false);
			sta4.SetCoin (false);
			break;
		}
	}
	/// <summary>
	/// Shows the record marker on the given stage the first time in a run that the score equals the
	/// stored high score; every other call hides the markers on all five stages. With a high score
	/// of 12, the exit at score 12 shows it and the next exit hides it.
	/// </summary>
	private void ShRecord(SetInfoStage _info)
	{
		
		if (isShowScore && score == ManageItem.GetHightScore ()) {
			_info.ShowRecord (true);
			isShowScore = false;
		} else {
			sta0.ShowRecord (false);
			sta1.ShowRecord (false);
			sta2.ShowRecord (false);
			sta3.ShowRecord (false);
			sta4.ShowRecord (false);
		}
	}
}
