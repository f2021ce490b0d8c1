/*
 * Tournament entry: game team type, place, team summary, userNum, block, season ranking summary
 * and coach summary.
 */
namespace Cyvarix.Models.Data
{
    public interface TournamentEntryTeamDataEntity : GameTeamTypeEntity
    {
        int place { get; set; }
        TeamMinimumData team { get; set; }
        int userNum { get; set; }
        BlockMinimumData block { get; set; }
        SeasonTeamRankingMinimumData seasonTeamRanking { get; set; }
        TeamCoachMinimumData teamCoach { get; set; }
    }
}
