/*
 * Team my page result: team detail, block, team member rankings and the season team ranking.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamMyPageResponseEntity 
	{
	
		TeamDetailData team { get; set; }
		
		BlockMinimumData block { get; set; }
		
		List<TeamMemberRankingDetailData> teamMemberRankings { get; set; }
		
		SeasonTeamRankingMinimumData seasonTeamRanking { get; set; }
		
	}
}
