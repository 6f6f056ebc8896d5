// Plain stand-ins for the native plugin's Android side: AdMob, Google Play, sharing and the rate-us dialog.
// No device and no network: each prints one line saying what it did.
using System;
using System.Collections.Generic;
using UnityEngine;

public class AndroidAdMobController : SA_Singleton<AndroidAdMobController>
{
	public GoogleMobileAdBanner CreateAdBanner (GADBannerSize size)
	{
		Console.WriteLine("AdMob: banner " + size + " created");
		return new GoogleMobileAdBanner();
	}

	public void LoadInterstitialAd () { Console.WriteLine("AdMob: interstitial loaded"); }

	public void ShowInterstitialAd () { Console.WriteLine("AdMob: interstitial shown"); }
}

public class GoogleMobileAdBanner
{
	public void Show () { Console.WriteLine("AdMob: banner shown"); }

	public void Hide () { Console.WriteLine("AdMob: banner hidden"); }
}

public enum GPConnectionState { STATE_DISCONNECTED, STATE_CONNECTED }

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
	/// <summary>
	/// The stub signs in at once and holds the state in a static field, while the real Google Play
	/// sign-in completes asynchronously.
	/// </summary>
	public static GPConnectionState State = GPConnectionState.STATE_DISCONNECTED;

	/// <summary>Signs in at once.</summary>
	public void Connect ()
	{
		State = GPConnectionState.STATE_CONNECTED;
		Console.WriteLine("Google Play: signed in");
	}
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
	readonly Dictionary<string, int> best = new Dictionary<string, int>();

	/// <summary>Keeps the best score of each board.</summary>
	public void SubmitScoreById (string leaderboardId, int score)
	{
		int kept;
		// Scores are kept only in this dictionary, highest per board, while the real manager sends
		// each score to Google Play's servers.
		if (!best.TryGetValue(leaderboardId, out kept) || score > kept) best[leaderboardId] = score;
		Console.WriteLine("Google Play: score " + score + " submitted to " + leaderboardId);
	}

	public void ShowLeaderBoardById (string leaderboardId)
	{
		int kept;
		Console.WriteLine("Google Play: leaderboard " + leaderboardId + ", best " + (best.TryGetValue(leaderboardId, out kept) ? kept.ToString() : "none"));
	}
}

public static class AndroidSocialGate
{
	public static void StartShareIntent (string caption, string message, string packageNamePattern)
	{
		Console.WriteLine("share to " + packageNamePattern + ": " + caption + " | " + message.Replace("\n", " "));
	}

	public static void StartShareIntent (string caption, string message, Texture2D texture, string packageNamePattern)
	{
		Console.WriteLine("share with picture " + texture.name + " to " + packageNamePattern + ": " + caption + " | " + message.Replace("\n", " "));
	}
}

/// <summary>The rate-us dialog; ActionComplete fires when the host answers it.</summary>
public class AndroidRateUsPopUp
{
	internal static readonly List<AndroidRateUsPopUp> open = new List<AndroidRateUsPopUp>();

	public event Action<AndroidDialogResult> ActionComplete;

	public static AndroidRateUsPopUp Create (string title, string message, string url, string yes, string later, string no)
	{
		Console.WriteLine("dialog \"" + title + "\": " + message + " [" + yes + "] [" + later + "] [" + no + "]" + (url.Length > 0 ? " " + url : ""));
		AndroidRateUsPopUp popup = new AndroidRateUsPopUp();
		open.Add(popup);
		return popup;
	}

	internal void Answer (AndroidDialogResult result)
	{
		open.Remove(this);
		Console.WriteLine("dialog answered: " + result);
		if (ActionComplete != null) ActionComplete(result);
	}
}
