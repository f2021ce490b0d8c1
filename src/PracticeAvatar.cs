using UnityEngine;
using System.Collections;
using Holoville.HOTween;

/// <summary>
/// The player's avatar on the practice board: jumps from square to square and stays on the one it
/// stops on.
/// </summary>
public class PracticeAvatar : MonoBehaviour
{
	public enum Direction
	{
		Up,
		Down,
		Left,
		Right,
	}

	private const float JUMP_SECOND = 0.3f;
	private const float HIGH_JUMP_SECOND = 0.4f;
	private const float HIGH_JUMP_HEIGHT = 1.5f;

	[SerializeField] private Animator _animator;

	private readonly int JUMP_ANIM_HASH_ID = Animator.StringToHash("Jump");
	private readonly int STAY_ANIM_HASH_ID = Animator.StringToHash("Stay");

	public Direction direction { get; private set; }

	/// <summary>
	/// Jumps to the square at localPosition, facing the way it goes.
	/// </summary>
	public IEnumerator CoJumpTo(Vector3 localPosition, Direction jumpDirection)
	{
		direction = jumpDirection;
		_animator.SetTrigger(JUMP_ANIM_HASH_ID);
		HOTween.To(transform, JUMP_SECOND, new TweenParms().Prop("localPosition", localPosition).Ease(EaseType.Linear));
		yield return new WaitForSeconds(JUMP_SECOND);
	}

	/// <summary>
	/// The jump over a square that turns over beneath the avatar: up and back down where it was.
	/// </summary>
	public IEnumerator CoFlipHighJump()
	{
		Vector3 position = transform.localPosition;
		HOTween.To(transform, HIGH_JUMP_SECOND / 2f, new TweenParms().Prop("localPosition", position + new Vector3(0f, HIGH_JUMP_HEIGHT, 0f)).Ease(EaseType.EaseOutCubic));
		yield return new WaitForSeconds(HIGH_JUMP_SECOND / 2f);
		HOTween.To(transform, HIGH_JUMP_SECOND / 2f, new TweenParms().Prop("localPosition", position).Ease(EaseType.EaseInCubic));
		yield return new WaitForSeconds(HIGH_JUMP_SECOND / 2f);
	}

	public void Stay()
	{
		_animator.SetTrigger(STAY_ANIM_HASH_ID);
	}
}
