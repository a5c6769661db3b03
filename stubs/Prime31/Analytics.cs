// Stand-in for Prime31's Flurry plug-in. Analytics is a service that is not rebuilt here: each
// event is recorded as a log line.
using UnityEngine;

namespace Prime31
{
	public static class FlurryAnalytics
	{
		public static void startSession (string apiKey, bool enableCrashReporting) => Debug.Log ("Flurry session started");
		public static void logEvent (string eventName) => Debug.Log ("Flurry event: " + eventName);
	}

	public static class Utils
	{
		public static void logObject (object obj) => Debug.Log ("" + obj);
	}
}
