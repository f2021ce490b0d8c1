/*
 * Adds the alliance and the list of its equipped players to an alliance ranking entry.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface EventAllianceRankingDetailDataEntity : EventAllianceRankingLargeDataEntity, EventRankingEntity
	{
		AllianceMinimumData alliance { get; set; }
		List<EquippedPlayerData> equippedPlayers { get; set; }
	}
}
