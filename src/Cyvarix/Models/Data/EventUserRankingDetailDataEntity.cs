/*
 * Adds team and equipped player data to a large user ranking entry.
 */
namespace Cyvarix.Models.Data
{
	public interface EventUserRankingDetailDataEntity : EventUserRankingLargeDataEntity, RankingDataEntity, SortableEntity
	{
		TeamMinimumData team { get; set; }
		EquippedPlayerData equippedPlayer { get; set; }
	}
}
