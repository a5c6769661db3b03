// Stand-in for Prime31's Facebook plug-in. Sign-in is not rebuilt: logging in signs in one local
// player whose id and name come from the settings FACEBOOK_USER_ID and FACEBOOK_USER_NAME, and the
// listener is told as the real listener would be.
using System;
using UnityEngine;

namespace Prime31
{
	public class FacebookMeResult
	{
		public string id, name;
	}

	public static class FacebookCombo
	{
		public static void init () { }

		public static void loginWithReadPermissions (string[] permissions) => FacebookEventListener.fglogin = true;
	}

	public class Facebook
	{
		public static readonly Facebook instance = new Facebook ();

		public void getMe (Action<string, FacebookMeResult> completionHandler)
		{
			completionHandler (null, new FacebookMeResult {
				id = Environment.GetEnvironmentVariable ("FACEBOOK_USER_ID") ?? "local-player",
				name = Environment.GetEnvironmentVariable ("FACEBOOK_USER_NAME") ?? "Player"
			});
		}
	}
}
