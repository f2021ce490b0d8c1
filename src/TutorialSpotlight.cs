using System.Collections;
using Holoville.HOTween;
using UnityEngine;

/// <summary>
/// The tutorial's spotlight: the screen is shaded except a round spot, and the spot takes the
/// tap that the tutorial waits for.
/// </summary>
public class TutorialSpotlight : Beltelio.Scene.BaseScript
{
	public delegate void OnClickSpot();

	private const float TWEEN_DURATION = 0.3f;

	/// <summary>
	/// The shade with the spot; shown only while the spotlight is enabled.
	/// </summary>
	[SerializeField]
	private GameObject _spotlightRoot;

	/// <summary>
	/// The spot; its scale is the spot's size.
	/// </summary>
	[SerializeField]
	private Transform _spot;

	private bool _isSpotClicked;

	public void SetSpotlightEnable(bool isEnable)
	{
		_spotlightRoot.SetActive(isEnable);
	}

	/// <summary>
	/// Shows the spot at position and waits until it is tapped; then calls onClickSpot, after
	/// disabling the spotlight when disableOnClick is set.
	/// </summary>
	public IEnumerator CoWaitForSpotClick(Vector3 position, float size, OnClickSpot onClickSpot, bool disableOnClick)
	{
		_isSpotClicked = false;
		yield return StartCoroutine(CoShow(position, size));
		while (!_isSpotClicked)
		{
			yield return null;
		}
		if (disableOnClick)
		{
			SetSpotlightEnable(false);
		}
		if (onClickSpot != null)
		{
			onClickSpot();
		}
	}

	/// <summary>
	/// Enables the spotlight and opens the spot at position up to size.
	/// </summary>
	public IEnumerator CoShow(Vector3 position, float size)
	{
		SetSpotlightEnable(true);
		_spot.localPosition = position;
		_spot.localScale = Vector3.zero;
		Tweener tweener = HOTween.To(_spot, TWEEN_DURATION, new TweenParms().Prop("localScale", Vector3.one * size).Ease(EaseType.EaseOutCubic));
		while (!tweener.isComplete)
		{
			yield return null;
		}
	}

	/// <summary>
	/// Closes the spot, then disables the spotlight.
	/// </summary>
	public IEnumerator CoHide()
	{
		Tweener tweener = HOTween.To(_spot, TWEEN_DURATION, new TweenParms().Prop("localScale", Vector3.zero).Ease(EaseType.EaseOutCubic));
		while (!tweener.isComplete)
		{
			yield return null;
		}
		SetSpotlightEnable(false);
	}

	/// <summary>
	/// NGUI tap on the spot.
	/// </summary>
	public void OnTapSpot()
	{
		_isSpotClicked = true;
	}
}
