/*
 * Paged event user ranking list, a separate "my" entry, and a nullable row count.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface EventUserRankingResponseEntity :
		WithPageEntity
	{
		List<EventUserRankingData> eventUserRankings { get; set; }
		EventUserRankingData myEventUserRanking { get; set; }
		int? rows { get; set; }
	}
}
