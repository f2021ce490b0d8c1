/*
 * Game schedule response: the current season, an int schedule status, the user's game summaries
 * and the tournament time schedule.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GameScheduleResponseEntity
    {
        SeasonLargeData currentSeason { set; get;}
        int scheduleStatus { set; get; }
        List<UserGameSummaryData> userGameSummaryList { set; get; }
        List<TournamentTimeScheduleData> tournamentTimeScheduleList { set; get; }
    }
}
