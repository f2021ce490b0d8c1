/*
 * Pairs a normal season ranking row with the team's minimum data.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamRankingDataEntity
    {
        SeasonTeamRankingNormalData seasonTeamRanking { get; set; }
        TeamMinimumData team { get; set; }
    }
}
