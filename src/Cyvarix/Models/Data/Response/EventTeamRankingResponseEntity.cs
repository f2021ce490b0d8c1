/*
 * Paged event team ranking list, a separate "my" entry, and a nullable row count.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface EventTeamRankingResponseEntity :
		WithPageEntity
	{
		List<EventTeamRankingData> eventTeamRankings { get; set; }
		EventTeamRankingData myEventTeamRanking { get; set; }
		int? rows { get; set; }
	}
}
