// Stand-in for Unity Analytics. Analytics is a service that is not rebuilt here: each custom event
// is recorded as a log line.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok }

	public static class Analytics
	{
		public static AnalyticsResult CustomEvent (string customEventName) => CustomEvent (customEventName, null);

		public static AnalyticsResult CustomEvent (string customEventName, IDictionary<string, object> eventData)
		{
			Debug.Log ("Analytics event: " + customEventName);
			return AnalyticsResult.Ok;
		}
	}
}
