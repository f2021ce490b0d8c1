/*
 * Contract pairing one season ranking record with the player it belongs to.
 */
namespace Cyvarix.Models.Data
{
	public interface SeasonPlayerRankingDetailDataEntity
	{
		SeasonPlayerRankingLargeData seasonPlayerRanking { get; set; }
		PlayerNormalData player { get; set; }
	}
}
