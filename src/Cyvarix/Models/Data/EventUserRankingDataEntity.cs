/*
 * Adds the user's team and equipped player to an event ranking entry.
 */
namespace Cyvarix.Models.Data
{
	public interface EventUserRankingDataEntity : EventRankingEntity
	{
		TeamMinimumData team { get; set; }
		EquippedPlayerData equippedPlayer { get; set; }
	}
}
