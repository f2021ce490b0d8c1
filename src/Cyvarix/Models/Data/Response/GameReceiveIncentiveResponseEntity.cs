/*
 * Incentive receipt response: the player mission incentives, the user record, and item and game
 * item lists.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GameReceiveIncentiveResponseEntity
    {
        List<GamePlayerMissionIncentiveData> gamePlayerMissionIncentives { get; set;}
        UserLargeData user { get; set; }
        List<UserItemLargeData>  userItems { get; set; }
        List<UserGameItemLargeData>  userGameItems { get; set; }
    }
}
