using System.Collections;
using Beltelio;
using UnityEngine;

/// <summary>
/// An avatar that talks: it plays its animations and shows what it says in a balloon.
/// </summary>
public class SpeakableAvatarController : Beltelio.Scene.BaseScript
{
	public enum SpeakableAvatarType
	{
		ScoutWoman,
		Player,
		HeadCoach,
	}

	/// <summary>
	/// Where the avatar stands.
	/// </summary>
	[SerializeField]
	private Transform _avatarRoot;

	[SerializeField]
	private GameObject _balloon;

	[SerializeField]
	private UILabel _messageLabel;

	/// <summary>
	/// The NPC who plays the scout.
	/// </summary>
	[SerializeField]
	private int _scoutWomanNpcId = 1;

	private Avatar3DBase _avatar;

	/// <summary>
	/// Takes an avatar of type from the pool and places it, with the balloon hidden.
	/// </summary>
	public IEnumerator CoSetUp(SpeakableAvatarType type)
	{
		switch (type)
		{
		case SpeakableAvatarType.ScoutWoman:
			_avatar = Singleton<PoolingManager>.Instance.GetNpcAvatar(_avatarRoot, _scoutWomanNpcId);
			break;
		case SpeakableAvatarType.HeadCoach:
			_avatar = Singleton<PoolingManager>.Instance.GetPoolingObject<HeadCoachAvatar3D>();
			break;
		default:
			_avatar = Singleton<PoolingManager>.Instance.GetPoolingObject<PlayerAvatar3D>();
			break;
		}
		_avatar.transform.parent = _avatarRoot;
		_avatar.transform.localPosition = Vector3.zero;
		_balloon.SetActive(false);
		yield break;
	}

	/// <summary>
	/// Shows message in the balloon, after what it shows already when isAppend is set, and plays
	/// trigger; returns how long the animation lasts in seconds.
	/// </summary>
	public float SpeakAndPlayAnimation(int trigger, string message, bool isAppend)
	{
		_messageLabel.text = isAppend ? _messageLabel.text + message : message;
		_balloon.SetActive(true);
		return PlayAnimation(trigger);
	}

	/// <summary>
	/// Plays trigger; returns how long the animation lasts in seconds.
	/// </summary>
	public float PlayAnimation(int trigger)
	{
		Animator animator = _avatar.GetComponent<Animator>();
		animator.SetTrigger(trigger);
		return animator.GetCurrentAnimatorStateInfo(0).length;
	}

	/// <summary>
	/// Hands the avatar back to the pool.
	/// </summary>
	public void Release()
	{
		if (_avatar == null)
		{
			return;
		}
		if (_avatar is NpcAvatar3D)
		{
			Singleton<PoolingManager>.Instance.ReleaseNpcAvatar((NpcAvatar3D)_avatar);
		}
		else
		{
			Singleton<PoolingManager>.Instance.ReleasePoolingAvatar((RenderingAvatar3DBase)_avatar);
		}
		_avatar = null;
		_balloon.SetActive(false);
	}
}
