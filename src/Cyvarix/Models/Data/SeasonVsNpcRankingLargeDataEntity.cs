/*
 * SeasonVsNpc ranking record: int id, seasonId, name and a team emblem.
 */
namespace Cyvarix.Models.Data
{
    public interface SeasonVsNpcRankingLargeDataEntity : IdentifiableEntity
    {
        int seasonId { get; set; }
        string name { get; set; }
        TeamEmblemMinimumData teamEmblem { get; set; }
    }
}
