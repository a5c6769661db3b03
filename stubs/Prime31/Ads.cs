// Stand-in for Prime31's AdMob and Etcetera plug-ins. No ad network is reachable here: AdMob
// reports no ad loaded, banners are not shown, and the native share sheet and notifications are
// not there.
using UnityEngine;

namespace Prime31
{
	public static class AdMob
	{
		public static void requestInterstitial (string androidAdUnitId, string iosAdUnitId) { }
		public static void requestRewardBasedAd (string androidAdUnitId, string iosAdUnitId) { }
		public static bool isInterstitialReady () => false;
		public static bool isRewardBasedAdReady () => false;
		public static void displayInterstitial () { }
		public static void showRewardBasedAd () { }
		public static void destroyBanner () { }
	}

	public static class EtceteraAndroid
	{
		public static void shareWithNativeShareIntent (string text, string subject, string chooserText) => Debug.Log ("Share: " + text);
		public static void cancelNotification (int notificationId) { }
	}
}
