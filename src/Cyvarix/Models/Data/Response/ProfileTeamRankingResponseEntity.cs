/*
 * Contract for a paged team ranking response. It holds a block, that block's season team ranking
 * and the team rankings list.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface ProfileTeamRankingResponseEntity : DateModifiedAuditEntity, WithPageEntity
	{
		BlockNormalData block { get; set; }
		SeasonTeamRankingNormalData seasonTeamRanking { get; set; }
		List< TeamRankingData > teamRankings { get; set; }
	}
}
