using UnityEngine;
using System.Collections;

/// <summary>
/// Holds the buyer animation's state; resetGame clears it while the component is enabled.
/// </summary>
public class AnimationBuyer : MonoBehaviour
{

	public static AnimationBuyer instance;

	public bool onlyonce;
	public int tempnumber;
	public int tempnumberone;

	void Awake ()
	{ 
		instance = this;
	}

}
