using System.Collections;
using UnityEngine;

/// <summary>
/// A footer where two avatars talk, one on the left and one on the right.
/// </summary>
public class TalkingAvatarsFooterControllerBase : Beltelio.Scene.BaseScript
{
	[SerializeField]
	protected SpeakableAvatarController _leftSpeakableAvatar;

	[SerializeField]
	protected SpeakableAvatarController _rightSpeakableAvatar;

	public SpeakableAvatarController leftSpeakableAvatar
	{
		get { return _leftSpeakableAvatar; }
	}

	/// <summary>
	/// Sets up the left avatar as leftType and the right one as rightType, both at once; calls
	/// onComplete when both are ready.
	/// </summary>
	public IEnumerator CoSetUp(SpeakableAvatarController.SpeakableAvatarType leftType, SpeakableAvatarController.SpeakableAvatarType rightType, RenderingAvatar3DBase.OnCompleteSetUpDelegate onComplete)
	{
		Coroutine left = StartCoroutine(_leftSpeakableAvatar.CoSetUp(leftType));
		Coroutine right = StartCoroutine(_rightSpeakableAvatar.CoSetUp(rightType));
		yield return left;
		yield return right;
		if (onComplete != null)
		{
			onComplete();
		}
	}

	public void ReleaseAvatars()
	{
		_leftSpeakableAvatar.Release();
		_rightSpeakableAvatar.Release();
	}
}
