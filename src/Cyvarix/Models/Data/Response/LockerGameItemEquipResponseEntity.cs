/*
 * Locker equip response: the equipped ability, game item and player lists, and tutorial phase
 * status.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
  public interface LockerGameItemEquipResponseEntity :
      UserTutorialPhaseStatusEntity
    {
      PlayerAbilityData equippedAbility { get; set;}
      List<UserGameItemLargeData> userGameItems { get; set;}
        List<PlayerLargeData> players { get; set; }
    }
}
