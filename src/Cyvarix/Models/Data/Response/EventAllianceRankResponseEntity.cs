/*
 * Response holding one event alliance ranking record.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface EventAllianceRankResponseEntity
    {
        EventAllianceRankingLargeData eventAllianceRank { get; set; }
    }
}
