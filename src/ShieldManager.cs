using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The clear shield: an invisible cover over the whole screen that blocks taps while a request
/// or a rebuild is under way.
/// </summary>
public class ShieldManager : Beltelio.Singleton<ShieldManager>
{
	public bool isClearShieldDisplayed { get; private set; }

	/// <summary>
	/// Shows the clear shield after delay seconds, then calls onComplete.
	/// </summary>
	public void DisplayClearShield(Action onComplete, float delay = 0f)
	{
		StartCoroutine(CoSetClearShield(true, onComplete, delay));
	}

	/// <summary>
	/// Hides the clear shield after delay seconds, then calls onComplete.
	/// </summary>
	public void HideClearShield(Action onComplete, float delay = 0f)
	{
		StartCoroutine(CoSetClearShield(false, onComplete, delay));
	}

	private IEnumerator CoSetClearShield(bool isDisplayed, Action onComplete, float delay)
	{
		if (delay > 0f)
		{
			yield return new WaitForSeconds(delay);
		}

		isClearShieldDisplayed = isDisplayed;

		if (onComplete != null)
		{
			onComplete();
		}
	}
}
