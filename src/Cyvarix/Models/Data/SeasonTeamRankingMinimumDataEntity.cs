/*
 * Smallest team ranking shape: a single int rank.
 */
namespace Cyvarix.Models.Data
{
    public interface SeasonTeamRankingMinimumDataEntity
    {
        int rank { get; set; }
    }
}
