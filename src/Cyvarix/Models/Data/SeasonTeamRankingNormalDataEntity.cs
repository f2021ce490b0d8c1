/*
 * Team ranking row: rank and sortOrder, oldRank, winScore, won, lost and drawn counts,
 * shotSuccessCount, goalsAgainst and goalsDifference, all ints.
 */
namespace Cyvarix.Models.Data
{
    public interface SeasonTeamRankingNormalDataEntity : SeasonTeamRankingMinimumDataEntity, SortableEntity
    {
        int oldRank { get; set; }
        int winScore { get; set; }
        int gamesWonCount { get; set; }
        int gamesLostCount { get; set; }
        int gamesDrewCount { get; set; }
        int shotSuccessCount { get; set; }
        int goalsAgainst { get; set; }
        int goalsDifference { get; set; }
    }
}
