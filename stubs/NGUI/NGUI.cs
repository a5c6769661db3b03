// Stand-in for the NGUI widgets the game uses. No drawing: each widget keeps the values the game
// sets (a label its text, a sprite its name, a panel its clip offset) so the host can show them.
using UnityEngine;

public class UIRect : MonoBehaviour
{
	public float alpha = 1f;
}

public class UIWidget : UIRect { }

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UI2DSprite : UIWidget { }

public class UIPanel : UIRect
{
	public Vector2 clipOffset;
}

public class UIInput : MonoBehaviour
{
	public string value = "";
}

public class UIDragScrollView : MonoBehaviour { }

/// <summary>Centres a scroll view on a child; onCenter is told which child is centred.</summary>
public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback (GameObject centeredObject);
	public OnCenterCallback onCenter;
	public GameObject centeredObject { get; private set; }

	void Start () => Recenter ();
	void OnEnable () => Recenter ();

	/// <summary>Centres on the nearest active child; with no scrolling here, the first one.</summary>
	void Recenter ()
	{
		foreach (var child in Engine.Objects)
			if (child.transform.parent == transform && child.activeSelf) {
				CenterOn (child.transform);
				return;
			}
	}

	/// <summary>Centres on a child, as the end of a drag does with the one nearest the middle.</summary>
	public void CenterOn (Transform target)
	{
		centeredObject = target.gameObject;
		onCenter?.Invoke (centeredObject);
	}
}

/// <summary>Plays a sprite animation; nothing is drawn here, so there is nothing to play.</summary>
public class UI2DSpriteAnimation : MonoBehaviour
{
	public void Play () { }
	public void ResetToBeginning () { }
}

public class UITweener : MonoBehaviour
{
	public float duration = 1f, delay;
}

public class TweenAlpha : UITweener
{
	public float from = 1f, to = 1f;
}
