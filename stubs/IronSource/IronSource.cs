// Stand-in for the IronSource SDK. No ad network is reachable: no rewarded video is available,
// and showing the offerwall reports it unavailable through IronSourceEvents, as the real agent
// does. A credit arrives only when a test raises it (IronSourceEvents.onOfferwallAdCredited).
using System;
using System.Collections.Generic;

public static class IronSourceAdUnits
{
	public const string REWARDED_VIDEO = "rewardedvideo";
	public const string INTERSTITIAL = "interstitial";
	public const string OFFERWALL = "offerwall";
	public const string BANNER = "banner";
}

public class IronSourceError
{
}

public class IronSource
{
	public static readonly IronSource Agent = new IronSource ();

	public void init (string appKey, string[] adUnits) { }
	public void validateIntegration () { }
	public bool isRewardedVideoAvailable () => false;
	public void showRewardedVideo (string placementName) { }

	public void showOfferwall (string placementName)
	{
		IronSourceEvents.onOfferwallShowFailed (new IronSourceError ());
	}
}

public static class IronSourceEvents
{
	public static event Action<bool> onOfferwallAvailableEvent;
	public static event Action onOfferwallOpenedEvent;
	public static event Action<IronSourceError> onOfferwallShowFailedEvent;
	public static event Action<Dictionary<string, object>> onOfferwallAdCreditedEvent;
	public static event Action<IronSourceError> onGetOfferwallCreditsFailedEvent;
	public static event Action onOfferwallClosedEvent;

	/// <summary>Forgets every listener, as loading a new scene does.</summary>
	internal static void Clear ()
	{
		onOfferwallAvailableEvent = null;
		onOfferwallOpenedEvent = null;
		onOfferwallShowFailedEvent = null;
		onOfferwallAdCreditedEvent = null;
		onGetOfferwallCreditsFailedEvent = null;
		onOfferwallClosedEvent = null;
	}

	internal static void onOfferwallShowFailed (IronSourceError error) => onOfferwallShowFailedEvent?.Invoke (error);

	/// <summary>Raises a credit as the network would; here only tests call it.</summary>
	public static void onOfferwallAdCredited (Dictionary<string, object> credit) => onOfferwallAdCreditedEvent?.Invoke (credit);
}
