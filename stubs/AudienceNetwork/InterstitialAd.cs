// Stand-in for Facebook Audience Network's InterstitialAd. No ad network is reachable: a load
// fails at once with an error, as the real ad does with no connection.
using UnityEngine;

namespace AudienceNetwork
{
	public delegate void FBInterstitialAdBridgeCallback ();
	public delegate void FBInterstitialAdBridgeErrorCallback (string error);

	public class InterstitialAd
	{
		public FBInterstitialAdBridgeCallback InterstitialAdDidLoad, InterstitialAdWillLogImpression, InterstitialAdDidClick;
		public FBInterstitialAdBridgeErrorCallback InterstitialAdDidFailWithError;

		public InterstitialAd (string placementId) { }
		public void Register (GameObject gameObject) { }
		public void LoadAd () => InterstitialAdDidFailWithError?.Invoke ("no network: no ad loaded");
		public bool Show () => false;
	}
}
