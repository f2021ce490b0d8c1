using UnityEngine;

/// <summary>
/// The avatars' animator triggers, as the hash ids the animator takes.
/// </summary>
public static class AnimTrigger
{
	public static readonly int Stand = Animator.StringToHash("Stand");
	public static readonly int HeadCoachExplaining = Animator.StringToHash("HeadCoachExplaining");
	public static readonly int HeadCoachIdol = Animator.StringToHash("HeadCoachIdol");
	public static readonly int SelectiYes = Animator.StringToHash("SelectiYes");
}
