/*
 * Contract for a team score response: season scores, a trophy list, a trophy count, block and
 * rank.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface ProfileTeamScoreResponseEntity
	{
		List< TeamSeasonScoreDetailData > teamSeasonScores { get; set; }
		List< TeamTrophyLargeData > teamTrophies { get; set; }
		/// <summary>
		/// A separate count, so it can differ from the length of teamTrophies.
		/// </summary>
		int totalTeamTrophiesNum { get; set; }
		BlockMinimumData block { get; set; }
		RankMinimumData rank { get; set; }
	}
}
