/*
 * Response holding one event user ranking record.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface EventUserRankResponseEntity
    {
        EventUserRankingLargeData eventUserRank { get; set; }
    }
}
