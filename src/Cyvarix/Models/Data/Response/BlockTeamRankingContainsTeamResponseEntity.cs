/*
 * Response data for a block's team ranking, with inherited page and date-modified fields, plus the
 * season, block, one team entry and the ranked team list.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface BlockTeamRankingContainsTeamResponseEntity :
      DateModifiedAuditEntity,
      WithPageEntity
    {
        SeasonLargeData season { get; set;}
        BlockMinimumData block { get; set;}
        TeamRankingData team { get; set;}
        List<TeamRankingData> teams { get; set;}
        int limitOnParticipationNum { get; set;}
        bool isUpdated { get; set;}
        /// <summary>
        /// Nullable, so a response may carry no border line.
        /// </summary>
        int? rankingBorderLine { get; set;}
    }
}
