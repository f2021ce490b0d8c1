/*
 * Incoming friend request: request fields, audit data and long id, plus the sending user, that
 * user's team and an appeal player.
 */
namespace Cyvarix.Models.Data
{
    public interface ReceivedUserFriendRequestDataEntity : DateModifiedAuditEntity, IdentifiableLongEntity, UserFriendRequestLargeDataEntity
    {
        UserMinimumData fromUser { get; set; }
        TeamMinimumData fromUserTeam { get; set; }
        AppealPlayerData fromPlayer { get; set; }
    }
}
