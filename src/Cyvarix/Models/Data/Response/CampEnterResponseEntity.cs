/*
 * Response on entering camp: title, player count, pickup players, fever and event points, physical
 * cost, cheer data, and a nullable user rank.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface CampEnterResponseEntity
    {
        string title { get; set; }
		int playerNum { get; set; }
        List<EquippedPlayerData> pickupPlayers { get; set;}
        EventFeverPointData eventFeverPoint { get; set;}
        List<UserEventPointLargeData> userEventPoints { get; set; }
        int needPhysical { get; set; }
        CheerData cheer { get; set;}
        int? userRank { get; set;}
    }
}
