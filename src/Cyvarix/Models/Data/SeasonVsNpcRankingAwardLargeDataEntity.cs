/*
 * Award over a rank range: product fields, seasonVsNpcRankingId, startRank, a nullable endRank and
 * a rankId.
 */
namespace Cyvarix.Models.Data
{
    public interface SeasonVsNpcRankingAwardLargeDataEntity : ProductEntity
    {
        int seasonVsNpcRankingId { get; set; }
        int startRank { get; set; }
        int? endRank { get; set; }
        int rankId { get; set; }
    }
}
