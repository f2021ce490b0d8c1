/*
 * Contract for a team's season game count, win and loss totals, rank and bottomRank.
 */
namespace Cyvarix.Models.Data
{
	public interface TeamSeasonScoreNormalDataEntity
	{
		int game { get; set; }
		int rank { get; set; }
		int bottomRank { get; set; }
		int win { get; set; }
		int lose { get; set; }
	}
}
