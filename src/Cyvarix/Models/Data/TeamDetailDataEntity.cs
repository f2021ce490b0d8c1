/*
 * Team large fields plus a block summary, a season ranking summary and a TeamCoachLargeData.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamDetailDataEntity : IdentifiableLongEntity, LeagueEntity, TeamLargeDataEntity, TeamMinimumDataEntity
    {
        BlockMinimumData block { get; set; }
        SeasonTeamRankingMinimumData seasonTeamRanking { get; set; }
        TeamCoachLargeData teamCoach { get; set; }
    }
}
