/*
 * Team ranking response for a block, declaring the same members and bases as
 * BlockTeamRankingContainsTeamResponseEntity; rankingBorderLine is nullable, so it can be absent.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface BlockTeamRankingResponseEntity :
			DateModifiedAuditEntity,
      WithPageEntity
    {
      	SeasonLargeData season { get; set;}
        BlockMinimumData block { get; set;}
        TeamRankingData team { get; set;}
        List<TeamRankingData> teams { get; set;}
        int limitOnParticipationNum { get; set;}
        bool isUpdated { get; set;}
        int? rankingBorderLine { get; set;}
    }
}
