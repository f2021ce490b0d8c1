using System.Collections;
using UnityEngine;

/// <summary>
/// The scout who guides the player through the first tutorial. It takes over a screen's scout
/// avatar, which then talks through the tutorial's own message balloon, above the shade.
/// </summary>
public class TutorialScoutAvatar : Beltelio.Scene.BaseScript
{
	public delegate void OnSetUpComplete();

	public enum BalloonPositionType
	{
		Upper,
		Lower,
	}

	[SerializeField]
	private GameObject _balloon;

	[SerializeField]
	private UILabel _messageLabel;

	/// <summary>
	/// Where the balloon stands for each BalloonPositionType.
	/// </summary>
	[SerializeField]
	private Vector3 _upperBalloonPosition = new Vector3(0f, 200f, 0f);

	[SerializeField]
	private Vector3 _lowerBalloonPosition = new Vector3(0f, -200f, 0f);

	private SpeakableAvatarController _scout;

	/// <summary>
	/// Takes over scout, places the balloon (hidden until the scout talks) and calls onComplete.
	/// </summary>
	public void SetUpWithImportScout(SpeakableAvatarController scout, BalloonPositionType balloonPositionType, OnSetUpComplete onComplete)
	{
		_scout = scout;
		_balloon.transform.localPosition = balloonPositionType == BalloonPositionType.Upper ? _upperBalloonPosition : _lowerBalloonPosition;
		SetMessageEnable(false);
		if (onComplete != null)
		{
			onComplete();
		}
	}

	/// <summary>
	/// Shows message in the balloon while the scout plays trigger; ends when the animation has.
	/// </summary>
	public IEnumerator CoPlayScoutTalkAnimation(int trigger, string message)
	{
		_messageLabel.text = message;
		SetMessageEnable(true);
		yield return new WaitForSeconds(_scout.PlayAnimation(trigger));
	}

	public void SetMessageEnable(bool isEnable)
	{
		_balloon.SetActive(isEnable);
	}

	/// <summary>
	/// Lets go of the scout it took over.
	/// </summary>
	public void CleanUp()
	{
		_scout = null;
	}
}
