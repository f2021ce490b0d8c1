/*
 * Contract bundling a team's season score detail with its block, league and a number.
 */
namespace Cyvarix.Models.Data
{
	public interface TeamScoreDataEntity
	{
		TeamSeasonScoreDetailData teamSeasonScore { get; set; }
		BlockMinimumData block { get; set; }
		LeagueMinimumData league { get; set; }
		int number { get; set; }
	}
}
