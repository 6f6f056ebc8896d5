/*
 * Handles taps on game UI buttons: OnClick branches on the tapped object's name to pause or
 * resume, return to the menu, restart the play scene, show rewarded ads that grant coins, share a
 * screenshot, or open the leaderboard. Most branches require the static isclickPlay flag, while
 * pause checks ManageItem.isClickPlay, which resume and the scene changes set back to true.
 * ListForm holds the pause panel at index 0 and the objects whose colliders are toggled at 3 and
 * 4, so it needs at least five entries.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;

public class PlayClick : MonoBehaviour {
		/// <summary>
		/// Gates every branch except pause, resume, home and leaderboard; it starts true and
		/// nothing here changes it.
		/// </summary>
		public static bool isclickPlay= true;
		public ParticleSystem effRecord;
		public Transform effparent;
		public GameObject[] ListForm;
		public GameObject EffCoin;
		public GameObject Effbong;
		public GameObject loading;
		public RootChar Char;
		public UILabel txtCoin;
	public AudioClip auClick;
	public AudioClip getcoinplus;

		void OnClick () {
				
				switch (gameObject.name) {
				case "BtnPause" :
						
						// Disabling this button's collider and ListForm[4]'s blocks further taps
						// on them while the panel ListForm[0] is open; BtnRePlay turns them back
						// on.
						if(ManageItem.isClickPlay)
						{
								ListForm[0].SetActive(true);
								gameObject.GetComponent<BoxCollider>().enabled = false;
								ListForm[4].GetComponent<BoxCollider>().enabled = false;
								Char.PauseAnim();

						}
						break;
					
				case "BtnHome" :
								Application.LoadLevel("Menu");
								ManageItem.isClickPlay = true;
								LeaderBoardGame.isSettingbaner = 2;
					break;
				// Undoes the pause: it hides the panel, enables the colliders of ListForm[3] and
				// ListForm[4], and resumes the character.
				case "BtnRePlay" :
								ListForm[3].GetComponent<BoxCollider>().enabled = true;
								ListForm[0].SetActive(false);
								ListForm[4].GetComponent<BoxCollider>().enabled = true;
								Char.RePlayAnim();
								ManageItem.isClickPlay = true;
								break;
				case "BtnHome_over" :
						if(isclickPlay)
						{
								Application.LoadLevel("Menu");
								ManageItem.isClickPlay = true;
								LeaderBoardGame.isSettingbaner = 2;
								// Increments the stored ad counter and starts loading an
								// interstitial ad.
								ManageItem.SetNumADS(ManageItem.GetNumADS() +1) ;
				SA_Singleton<AndroidAdMobController>.instance.LoadInterstitialAd();
						}
						break;
				// The four continue variants run the same body: reload Play, increment the replay
				// and ad counters, and set the banner mode to 1 rather than the 2 used by the menu
				// exits.
				case "BtnContinue" :
						if(isclickPlay)
						{
							Application.LoadLevel("Play");
							ManageItem.SetNumReplay(ManageItem.GetNumReplay() +1) ;
							ManageItem.SetNumADS(ManageItem.GetNumADS() +1) ;
							ManageItem.isClickPlay = true;
							LeaderBoardGame.isSettingbaner = 1;
				SA_Singleton<AndroidAdMobController>.instance.LoadInterstitialAd();
						}
						break;
				case "BtnContinue25" :
						if(isclickPlay)
						{
								
							Application.LoadLevel("Play");
							ManageItem.SetNumReplay(ManageItem.GetNumReplay() +1) ;
							ManageItem.SetNumADS(ManageItem.GetNumADS() +1) ;
							ManageItem.isClickPlay = true;
							LeaderBoardGame.isSettingbaner = 1;
				SA_Singleton<AndroidAdMobController>.instance.LoadInterstitialAd();
						}
						break;
				case "BtnContinue50" :
						if(isclickPlay)
						{
							Application.LoadLevel("Play");
						ManageItem.SetNumReplay(ManageItem.GetNumReplay() +1) ;
							ManageItem.SetNumADS(ManageItem.GetNumADS() +1) ;
							ManageItem.isClickPlay = true;
							LeaderBoardGame.isSettingbaner = 1;
				SA_Singleton<AndroidAdMobController>.instance.LoadInterstitialAd();
						}
						break;
				case "BtnContinue1000" :
						if(isclickPlay)
						{
							Application.LoadLevel("Play");
						ManageItem.SetNumReplay(ManageItem.GetNumReplay() +1) ;
							ManageItem.SetNumADS(ManageItem.GetNumADS() +1) ;
							ManageItem.isClickPlay = true;
							LeaderBoardGame.isSettingbaner = 1;
				SA_Singleton<AndroidAdMobController>.instance.LoadInterstitialAd();
						}
						break;
				case "BtnWatch25" :
						if(isclickPlay)
						{
								ShowOptions options = new ShowOptions ();
								// The callback compares the result's name, so only a Finished ad
								// pays and skipped or failed views give nothing. The reward adds
								// 25 coins, refreshes the label, hides this button and plays a
								// copy of the record particle at local (0, 436, 0) under
								// effparent.
								options.resultCallback = result => {											
										switch( result.ToString()){

										case "Finished" :
												ManageItem.SetCoin(ManageItem.GetCoin() + 25);
												txtCoin.text = ManageItem.GetCoin()+"";
												gameObject.SetActive(false);
												ParticleSystem tas = ((ParticleSystem) Instantiate(effRecord));
												tas.transform.parent = effparent;
												tas.transform.localPosition = new Vector3(0,436,0);
												tas.transform.localScale = new Vector3(1,1,1);
												tas.Play();
												if(ManageItem.GetSound() == 1 )
														NGUITools.PlaySound(getcoinplus, 1, 1);
												break;
										}
								};

								Advertisement.Show(null, options);
						}
						break;
				case "BtnWatch50" :
						if(isclickPlay)
						{
								ShowOptions options = new ShowOptions ();
								// Same flow as BtnWatch25, with 50 coins.
								options.resultCallback = result => {											
										switch( result.ToString()){
										
										case "Finished" :
												ManageItem.SetCoin(ManageItem.GetCoin() + 50);
												txtCoin.text = ManageItem.GetCoin()+"";
												gameObject.SetActive(false);
												ParticleSystem tas = ((ParticleSystem) Instantiate(effRecord));
												tas.transform.parent = effparent;
												tas.transform.localPosition = new Vector3(0,436,0);
												tas.transform.localScale = new Vector3(1,1,1);
												tas.Play();
												if(ManageItem.GetSound() == 1 )
														NGUITools.PlaySound(getcoinplus, 1, 1);
												break;
								}
						};
						
						Advertisement.Show(null, options);
						}
								break;
				case "BtnWatch1000" :
						if(isclickPlay)
						{
								ShowOptions options = new ShowOptions ();
								// Same flow with 1000 coins; for example, a balance of 120 becomes
								// 1120.
								options.resultCallback = result => {											
										switch( result.ToString()){
										
										case "Finished" :
												ManageItem.SetCoin(ManageItem.GetCoin() + 1000);
												txtCoin.text = ManageItem.GetCoin()+"";
												gameObject.SetActive(false);
												ParticleSystem tas = ((ParticleSystem) Instantiate(effRecord));
												tas.transform.parent = effparent;
												tas.transform.localPosition = new Vector3(0,436,0);
												tas.transform.localScale = new Vector3(1,1,1);
												tas.Play();
												if(ManageItem.GetSound() == 1 )
														NGUITools.PlaySound(getcoinplus, 1, 1);
												break;
										}
								};
								
								Advertisement.Show(null, options);
						}

						break;
				case "BtnShare" :
						if(isclickPlay)
						{
								StartCoroutine(PostScreenshot());
						}
						break;
				case "BtnMoreGame" :
						if(isclickPlay)
						{
								Application.OpenURL("https://play.google.com/store/apps/developer?id=ixterio+Inc.");
						}
						break;
				case "BtnLeaderboard" :
						// When not connected, the tap only starts a connection, and a later tap
						// shows the leaderboard.
						if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {	
								SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardById (LeaderBoardGame.LEADERBOARD_ID);
						} else {
								SA_Singleton<GooglePlayConnection>.Instance.Connect();
						}
						break;
				}


		}

		/// <summary>
		/// Waits time seconds, then hides EffCoin.
		/// </summary>
		IEnumerator Delaytime(int time){	
				yield return new WaitForSeconds (time);
				EffCoin.SetActive(false);

		}


	IEnumerator PostScreenshot(){
		// ReadPixels must run after rendering finishes, so the copy waits for the end of the
		// frame.
		yield return new WaitForEndOfFrame();
		int width = Screen.width;
		int height = Screen.height;
		// Captures the full screen as RGB24 without mipmaps. Apply uploads the pixels before the
		// share call, and Destroy releases the texture afterwards.
		Texture2D tex = new Texture2D(width,height,TextureFormat.RGB24,false);
		tex.ReadPixels(new Rect(0,0,width,height),0,0);
		tex.Apply();
		AndroidSocialGate.StartShareIntent( LanguageSetting._titPush, LanguageSetting._titPush + "\n Score:" 
		                                     +  ManageItem.GetScore() + "\n  #androidgames\n https://game.example/android \n #jumpjumpcat #gamepromo", tex, "");
		Destroy(tex);
	}
		
	/// <summary>
	/// iOS counterpart of PostScreenshot: it uses the same capture steps but shares through
	/// IOSSocialManager.
	/// </summary>
	IEnumerator PostScreenshotIOS(){
		yield return new WaitForEndOfFrame();
		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D(width,height,TextureFormat.RGB24,false);
		tex.ReadPixels(new Rect(0,0,width,height),0,0);
		tex.Apply();
		IOSSocialManager.instance.ShareMedia( LanguageSetting._titPush + "\n Score:" +  ManageItem.GetScore()+ "\n  #iosgames https://game.example/ios \n #jumpjumpcat #gamepromo" , tex); 
		Destroy(tex);
	}
}
