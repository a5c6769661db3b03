// Stand-in for Unity's WWW: a real HTTP GET through System.Net.Http. A coroutine that yields it
// waits until the answer is in. The setting UNITY_WWW_HOSTS ("name=address:port,...") maps a host
// name the code names to an address on this machine.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds (10) };

		/// <summary>Host names mapped to "address:port", read from UNITY_WWW_HOSTS.</summary>
		public static readonly Dictionary<string, string> hosts = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);

		static WWW ()
		{
			foreach (var pair in (Environment.GetEnvironmentVariable ("UNITY_WWW_HOSTS") ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries)) {
				var parts = pair.Split ('=', 2);
				if (parts.Length == 2)
					hosts [parts [0].Trim ()] = parts [1].Trim ();
			}
		}

		readonly Task<string> request;

		public WWW (string url)
		{
			var uri = new UriBuilder (url);
			if (hosts.TryGetValue (uri.Host, out var address)) {
				var target = new Uri ("http://" + address);
				uri.Host = target.Host;
				uri.Port = target.Port;
			}
			request = client.GetStringAsync (uri.Uri);
		}

		public bool isDone => request.IsCompleted;
		public string text => request.IsCompletedSuccessfully ? request.Result : "";
	}
}
