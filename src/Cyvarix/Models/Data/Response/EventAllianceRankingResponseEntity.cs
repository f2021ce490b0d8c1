/*
 * Paged event alliance ranking list with a separate "my" entry and a nullable row count.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface EventAllianceRankingResponseEntity :
		WithPageEntity
	{
		List<EventAllianceRankingDetailData> eventAllianceRankings { get; set; }
		EventAllianceRankingDetailData myEventAllianceRanking { get; set; }
		int? rows { get; set; }
	}
}
