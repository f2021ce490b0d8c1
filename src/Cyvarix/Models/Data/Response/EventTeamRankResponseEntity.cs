/*
 * Response holding one event team ranking record.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface EventTeamRankResponseEntity
    {
        EventTeamRankingData eventTeamRank { get; set; }
    }
}
