/*
 * Game result status plus the list of team summaries for one game.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface TournamentGameSummaryDataEntity : GameResultStatusEntity
    {
        List<TournamentGameSummaryTeamData> teams { get; set; }
    }
}
