/*
 * Gacha draw response: game item and gift lists, gold, gacha point and coin values, one user item,
 * and the inherited tutorial phase.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GachaDrawResponseEntity :
      UserTutorialPhaseStatusEntity
    {
        List<UserGameItemLargeData> userGameItems { get; set;}
      	List<UserGiftLargeData> userGifts { get; set;}
      	int gold { get; set;}
      	int gachaPoint { get; set;}
        UserItemLargeData userItem { get; set; }
        int coin { get; set; }
    }
}
