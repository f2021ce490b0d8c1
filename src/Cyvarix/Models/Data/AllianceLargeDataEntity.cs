/*
 * Adds an event id and a user count to minimal alliance data.
 */
namespace Cyvarix.Models.Data
{
    public interface AllianceLargeDataEntity : AllianceMinimumDataEntity, IdentifiableLongEntity
    {
        int eventId { get; set; }
        int userNum { get; set; }
    }
}
