/*
 * Outgoing friend request: request fields, audit data and long id, plus the target user, that
 * user's team and an appeal player.
 */
namespace Cyvarix.Models.Data
{
    public interface SendUserFriendRequestDataEntity : DateModifiedAuditEntity, IdentifiableLongEntity, UserFriendRequestLargeDataEntity
    {
        UserMinimumData targetUser { get; set; }
        TeamMinimumData targetUserTeam { get; set; }
        AppealPlayerData targetPlayer { get; set; }
    }
}
