// Stand-ins for the SDK listener scripts the game reads: the banner ad view (AdViewTest), the
// billing listener (GoogleIABEventListener) and the sign-in listener (FacebookEventListener).
// No banner is shown and no purchase event arrives here.
using UnityEngine;

public class AdViewTest : MonoBehaviour
{
	public static AdViewTest instance;

	void Awake ()
	{
		instance = this;
	}

	/// <summary>Takes the banner down; there is none to take down here.</summary>
	public void OnDestroy () { }
}

public class GoogleIABEventListener : MonoBehaviour
{
	/// <summary>Raised by a purchase that removes banners.</summary>
	public static bool nobanner;
}

public class FacebookEventListener : MonoBehaviour
{
	/// <summary>Raised when a login succeeds; the game polls and clears it.</summary>
	public static bool fglogin;
}
