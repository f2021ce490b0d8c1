/*
 * Pre-game meeting data: mission ids, a boost item coin value, and team data.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GameMeetingResponseEntity
    {
        List<int> gameMissionIds { get; set;}
        int gameBoostItemCoin { get; set;}
        List<GameMeetingTeamData> gameTeams { get; set;}
    }
}
