/*
 * Response data for one user's ranking in a block: the ranking summary, the team and equipped
 * player, per-entry details, and an isUpdated flag.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface BlockUserRankingResponseEntity : DateModifiedAuditEntity
    {
        BlockUserRankingData blockUserRanking { get; set;}
        TeamMinimumData team { get; set;}
        EquippedPlayerData equippedPlayer { get; set;}
        List<BlockUserRankingDetailData> blockUserRankingDetails { get; set;}
        bool isUpdated { get; set;}
    }
}
