/*
 * Team event concentration record joined with a UserMinimumData and a PlayerLargeData, matching
 * the cheer detail shape.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamEventConcentrationDetailDataEntity : DateModifiedAuditEntity, IdentifiableEntity, TeamEventConcentrationLargeDataEntity
    {
        UserMinimumData user { get; set; }
        PlayerLargeData player { get; set; }
    }
}
