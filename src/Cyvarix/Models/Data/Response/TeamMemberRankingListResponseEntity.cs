/*
 * Team member ranking list result, holding detailed ranking entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamMemberRankingListResponseEntity 
	{
	
		List<TeamMemberRankingDetailData> teamMemberRankings { get; set; }
		
	}
}
