/*
 * Drives an avatar through the Animator on its own object: Pause and Resume switch it off and on,
 * and SetAngle turns the avatar.
 */
using Beltelio.Scene;
using UnityEngine;

/// <summary>
/// 3Dアバターの基底クラス。Animatorでポーズを取り、向きを変えられる
/// </summary>
[RequireComponent(typeof(Animator))]
public class Avatar3DBase : BaseScript
{
	private Animator _animator;

	public override void Awake()
	{
		base.Awake();
		_animator = GetComponent<Animator>();
	}

	/// <summary>
	/// アニメーションを止める
	/// </summary>
	public void Pause()
	{
		_animator.enabled = false;
	}

	/// <summary>
	/// 止めたアニメーションを再開する
	/// </summary>
	public void Resume()
	{
		_animator.enabled = true;
	}

	/// <summary>
	/// ステートを正規化時間の位置から再生する
	/// </summary>
	public void PlayFromHalfway(int animationHashId, float normalizedTime)
	{
		// Layer 0, the base layer; a normalizedTime of 0.5 starts the state halfway through.
		_animator.Play(animationHashId, 0, normalizedTime);
	}

	/// <summary>
	/// Y軸まわりの向きを度で設定する
	/// </summary>
	public void SetAngle(float angle)
	{
		transform.localRotation = Quaternion.AngleAxis(angle, Vector3.up);
	}
}
