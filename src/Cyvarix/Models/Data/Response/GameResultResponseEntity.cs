/*
 * Game result response: the game, per-team results, phase list, highlights, newspaper and season,
 * plus an int status for the social share incentive and that incentive's data.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GameResultResponseEntity
    {
    		GameNormalData game { get; set; }
    		List<GameResultTeamData> teams { get; set; }
    		List<GamePhaseMinimumData> phaseList { get; set; }
    		List<GameTurnHighlightData> highlights { get; set; }
    		GameResultNewspaperData newspaper { get; set; }
    		SeasonLargeData season { get; set; }
    		int receivedSnsShareIncentiveStatus { get; set; }
    		GameSnsShareIncentiveMinimumData gameSnsShareIncentive { get; set; }
    }
}
