/*
 * Team event cheer record joined with a UserMinimumData and a PlayerLargeData.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamEventCheerDetailDataEntity : DateModifiedAuditEntity, IdentifiableEntity, TeamEventCheerLargeDataEntity
    {
        UserMinimumData user { get; set; }
        PlayerLargeData player { get; set; }
    }
}
