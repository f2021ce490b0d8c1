/*
 * Combines the minimum, normal, friend-status and equipment contracts into one alliance player
 * shape, and adds a long point total and a team.
 */
namespace Cyvarix.Models.Data
{
	public interface AlliancePlayerNormalDataEntity :
		AlliancePlayerMinimumDataEntity,
		EquippedAvatarPartPlayerEntity,
		EquippedUserGameItemDataEntity,
		FriendStatusEntity,
		IdentifiableLongEntity,
		PlayerMinimumDataEntity,
		PlayerNormalDataEntity
	{
		long point { get; set; }
		TeamMinimumData team { get; set; }
	}
}
