using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// The face of a timeline message's sender, from the atlas of rendered avatar icons on its sprite.
/// </summary>
public class TimelineAvatarFaceIcon : MonoBehaviour
{
	[SerializeField]
	private UISprite _faceSprite;

	/// <summary>
	/// A user's face is named after the user's id, a coach's after the coach's.
	/// </summary>
	public void SetUpIcon(TeamTimelineLargeData.CharacterType characterType, long senderId)
	{
		_faceSprite.spriteName = characterType == TeamTimelineLargeData.CharacterType.Coach
			? RenderAtlas.GetHeadCoachAvatarIconSpriteName(senderId)
			: RenderAtlas.GetPlayerAvatarIconSpriteName(senderId);
	}
}
