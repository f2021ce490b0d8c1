/*
 * Adds shadow and referee replacement to the group controller, applying each placeholder's
 * settings around the base replace methods that attach the object.
 */
using UnityEngine;

public abstract class GameAnimationSequenceGroupController : AnimationSequenceGroupController
{
	#region ReplaceMethod

	/// <summary>
	/// SequenceReplaceObjectの置き換え処理
	/// </summary>
	protected void ReplaceShadow(GameObject shadow, SequenceReplaceObjectShadow replace)
	{
		ReplaceObject(shadow, replace);
		// Scale is applied uniformly after attaching, e.g. size 2 gives (2, 2, 2).
		shadow.transform.localScale = Vector3.one * replace.size;
	}

	/// <summary>
	/// SequenceReplaceObjectの置き換え処理
	/// </summary>
	protected void ReplaceReferee(RefereeAvatar3D referee, SequenceReplaceObjectReferee replace)
	{
		referee.UseRedCard(replace.useRedCard);
		referee.UseYellowCard(replace.useYellowCard);
		ReplaceAnimatorObject(referee, replace);
	}

	/// <summary>
	/// 元に戻す
	/// </summary>
	public static void RevertReferee(RefereeAvatar3D referee)
	{
		// Clears both cards before reverting the animator.
		referee.UseRedCard(false);
		referee.UseYellowCard(false);
		Revert(referee);
	}

	#endregion
}
