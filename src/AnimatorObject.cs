/*
 * Remembers the controller the Animator starts with, so that RevertAnimatorController can put it
 * back after another controller was set.
 */
using UnityEngine;
using Beltelio.Scene;

/// <summary>
/// Animatorで動くオブジェクト。シーケンスに動かされた後、元のAnimatorControllerへ戻せる
/// </summary>
public class AnimatorObject : BaseScript
{
	[SerializeField]	private Animator _animator;

	private RuntimeAnimatorController _defaultController;

	/// <summary>
	/// Animatorのあるトランスフォーム（シーケンスのタイムラインの持ち主になる）
	/// </summary>
	public Transform animatorTransform	{ get { return _animator.transform; } }

	public override void Awake()
	{
		base.Awake();
		// Read once in Awake; a controller set before Awake would be the one restored.
		_defaultController = _animator.runtimeAnimatorController;
	}

	/// <summary>
	/// AnimatorControllerを元に戻す
	/// </summary>
	public void RevertAnimatorController()
	{
		_animator.runtimeAnimatorController = _defaultController;
	}

	/// <summary>
	/// 途中から再生するための、ステートと正規化時間
	/// </summary>
	public class PauseAnimationData
	{
		public int animationHashId;
		/// <summary>
		/// 0 is the state's start, 1 its end.
		/// </summary>
		public float normalizedTime;
	}
}
