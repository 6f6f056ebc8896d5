using UnityEngine;

/// <summary>
/// Script of the "LeaderBoard" prefab, made once by ChooseRandomMap and kept across scenes. Signs in to
/// Google Play; shows the ad banner while isSettingbaner is 2 (menu, game over) and hides it on 1 (play).
/// </summary>
public class LeaderBoardGame : MonoBehaviour {

	public static string LEADERBOARD_ID = "best_score";
	public static int isSettingbaner = 2;
	private int isbaner;
	private GoogleMobileAdBanner banner;

	void Awake () {
		DontDestroyOnLoad(gameObject);
	}

	void Start () {
		SA_Singleton<GooglePlayConnection>.Instance.Connect();
		banner = SA_Singleton<AndroidAdMobController>.instance.CreateAdBanner(GADBannerSize.SMART_BANNER);
	}

	void Update () {
		if (isbaner == isSettingbaner) {
			return;
		}
		isbaner = isSettingbaner;
		switch (isSettingbaner) {
		case 1:
			banner.Hide();
			break;
		case 2:
			banner.Show();
			break;
		}
	}
}
