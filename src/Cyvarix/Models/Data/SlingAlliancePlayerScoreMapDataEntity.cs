/*
 * Score map entry: eventId, sequence and score, all ints.
 */
namespace Cyvarix.Models.Data
{
    public interface SlingAlliancePlayerScoreMapDataEntity
    {
        int eventId { get; set; }
        int sequence { get; set; }
        int score { get; set; }
    }
}
