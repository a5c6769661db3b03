// Stand-in for Unity Ads. No ad network is reachable: a shown ad is a blank one that reports
// ShowResult.Finished to the callback, so the game's reward code runs on it. A test may set the
// placement not ready or the result it reports.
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
		/// <summary>For tests: whether placements report ready, and what a shown ad reports.</summary>
		public static bool ready = true;
		public static ShowResult result = ShowResult.Finished;

		public static bool isSupported => true;
		public static void Initialize (string gameId) { }
		public static bool IsReady (string placementId) => ready;

		public static void Show (string placementId, ShowOptions options)
		{
			Debug.Log ("Unity Ads: blank ad shown for " + placementId);
			options?.resultCallback?.Invoke (result);
		}
	}
}
