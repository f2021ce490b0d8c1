/*
 * Contract for a paged profile ranking response. It pairs one season ranking with a list of
 * detailed player rankings.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface ProfileRankingResponseEntity : DateModifiedAuditEntity, WithPageEntity
	{
		SeasonPlayerRankingLargeData seasonPlayerRanking { get; set; }
		/// <summary>
		/// Each entry bundles a ranking with its player data.
		/// </summary>
		List< SeasonPlayerRankingDetailData > playerRankings { get; set; }
	}
}
