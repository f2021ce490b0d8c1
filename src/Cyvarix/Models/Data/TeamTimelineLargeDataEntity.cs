/*
 * Team timeline post: character type, audit and post fields, plus long seqNumber, senderId and
 * teamId.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamTimelineLargeDataEntity : CharacterTypeEntity, DateModifiedAuditEntity, TimelineEntity
    {
        long seqNumber { get; set; }
        long senderId { get; set; }
        long teamId { get; set; }
    }
}
