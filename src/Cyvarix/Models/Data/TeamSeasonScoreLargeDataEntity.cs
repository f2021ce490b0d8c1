/*
 * Contract for a team's per-season score totals and rank.
 */
namespace Cyvarix.Models.Data
{
	public interface TeamSeasonScoreLargeDataEntity
	{
		int seasonId { get; set; }
		int earnedRun { get; set; }
		int run { get; set; }
		int rank { get; set; }
	}
}
