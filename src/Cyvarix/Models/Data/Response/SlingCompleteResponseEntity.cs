/*
 * Result of completing a sling round, with nullable currencies from WithUserCurrencyEntity. It
 * holds event points in two lists, one for the round and one for totals. It also carries two
 * coefficients, items, game items, the player, ability points, a drop item, cheer, fever points
 * and userRank.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SlingCompleteResponseEntity : WithUserCurrencyEntity
	{
	
		int eventGameItemCoefficient { get; set; }
		int withAlliancePlayerCoefficient { get; set; }
		List<UserEventPointLargeData> userEventPoints { get; set; }
		List<UserEventPointLargeData> userEventTotalPoints { get; set; }
		List<UserItemLargeData> userItems { get; set; }
		List<UserGameItemLargeData> userGameItems { get; set; }
		int needPhysical { get; set; }
		PlayerLargeData player { get; set; }
		int abilityPoint { get; set; }
		SlingPracticeDropItemData dropItem { get; set; }
		CheerData cheer { get; set; }
		int userRank { get; set; }
		EventFeverPointData eventFeverPoint { get; set; }
		
	}
}
