/*
 * Team ranking award: product fields and rankId, plus type, seasonId, a separate int rank and an
 * explanation.
 */
namespace Cyvarix.Models.Data
{
    public interface SeasonTeamRankingAwardLargeDataEntity : ProductEntity, RankEntity
    {
        int type { get; set; }
        int seasonId { get; set; }
        int rank { get; set; }
        string explanation { get; set; }
    }
}
