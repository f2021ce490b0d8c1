/*
 * GameHomeAndAwayEntity fields plus a long teamId and an int score.
 */
namespace Cyvarix.Models.Data
{
    public interface TournamentGameSummaryTeamDataEntity : GameHomeAndAwayEntity
    {
        long teamId { get; set; }
        int score { get; set; }
    }
}
