/*
 * User appeal: appeal conditions, audit and friend data, appealText and totalAbility, with
 * expiredAt held as a string rather than a DateTime.
 */
namespace Cyvarix.Models.Data
{
    public interface UserAppealLargeDataEntity : AppealConditionEntity, DateModifiedAuditEntity, IdentifiableLongEntity, UserFriendDataEntity, UserFriendLargeDataEntity
    {
        string appealText { get; set; }
        string expiredAt { get; set; }
        int totalAbility { get; set; }
    }
}
