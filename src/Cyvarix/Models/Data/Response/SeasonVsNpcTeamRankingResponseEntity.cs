/*
 * Paged season team ranking result, combining audit and pager bases with season, teams and
 * isUpdated.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SeasonVsNpcTeamRankingResponseEntity : DateModifiedAuditEntity, WithPageEntity
	{
	
		SeasonLargeData season { get; set; }
		
		List<TeamRankingData> teams { get; set; }
		
		bool isUpdated { get; set; }
		
	}
}
