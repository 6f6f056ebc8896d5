// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad network; a shown ad finishes once initialised.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize (string appId, bool testMode)
		{
			initialized = true;
			Console.WriteLine("ads: initialised " + appId);
		}

		public static void Show (string zoneId, ShowOptions options)
		{
			ShowResult result = initialized ? ShowResult.Finished : ShowResult.Failed;
			Console.WriteLine("ads: video ad shown, " + result);
			if (options != null && options.resultCallback != null) options.resultCallback(result);
		}
	}
}
