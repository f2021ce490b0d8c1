/*
 * User appeal entry plus isOffered; the other listed bases add no members beyond those
 * UserAppealLargeDataEntity already has.
 */
namespace Cyvarix.Models.Data
{
    public interface UserAppealOfferDataEntity : AppealConditionEntity, DateModifiedAuditEntity, IdentifiableLongEntity, UserAppealLargeDataEntity, UserFriendDataEntity, UserFriendLargeDataEntity
    {
        bool isOffered { get; set; }
    }
}
