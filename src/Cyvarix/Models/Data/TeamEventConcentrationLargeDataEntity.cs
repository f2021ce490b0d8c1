/*
 * Same fields as the cheer record, with a TeamEventConcentrationLargeData.Type in place of the
 * cheer type: ids, eventId, float ratio and expiry.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface TeamEventConcentrationLargeDataEntity : DateModifiedAuditEntity, IdentifiableEntity
    {
        long teamId { get; set; }
        TeamEventConcentrationLargeData.Type type { get; set; }
        long userId { get; set; }
        int eventId { get; set; }
        float ratio { get; set; }
        DateTime expiredAt { get; set; }
    }
}
