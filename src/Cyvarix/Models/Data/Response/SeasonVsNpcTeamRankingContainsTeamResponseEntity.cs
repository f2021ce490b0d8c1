/*
 * Paged season team ranking with modification audit data and an isUpdated flag; its members match
 * the plain ranking result.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SeasonVsNpcTeamRankingContainsTeamResponseEntity : DateModifiedAuditEntity, WithPageEntity
	{
	
		SeasonLargeData season { get; set; }
		
		List<TeamRankingData> teams { get; set; }
		
		bool isUpdated { get; set; }
		
	}
}
