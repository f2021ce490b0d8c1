/*
 * Pre-start camp data: a practice token, defender and goalkeeper ids, the run-with player, amulet,
 * fever and event-item flags, a nullable drop item id, and cheer data.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
  public interface CampPrepareStartResponseEntity
  {
    string campPracticeToken { get; set; }
    List<int> campDefenderIds { get; set;}
    int campGoalKeeperId { get; set; }
    EquippedPlayerData runWithPlayer { get; set; }
    bool isAmulet { get; set; }
    bool isFever { get; set; }
    bool hasEventGameItem { get; set; }
    int? dropItemId { get; set; }
    CheerData cheer { get; set;}
  }
}
