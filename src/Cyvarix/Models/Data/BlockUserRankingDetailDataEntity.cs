/*
 * Adds the ranked user's team and equipped player to a block ranking entry.
 */
namespace Cyvarix.Models.Data
{
	public interface BlockUserRankingDetailDataEntity : BlockUserRankingDataEntity, SortableEntity
	{
		TeamMinimumData team { get; set; }
		EquippedPlayerData equippedPlayer { get; set; }
	}
}
