/*
 * Team match facts: the shared counters plus goalsAgainst, won, drawn and lost counts and an int
 * passSuccessRate.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamMatchFactsDataEntity : MatchFactsDataEntity
    {
        int goalsAgainst { get; set; }
        int gamesWonCount { get; set; }
        int gamesDrewCount { get; set; }
        int gamesLostCount { get; set; }
        int passSuccessRate { get; set; }
    }
}
