/*
 * Describes a camp enemy within one event: role, rank, rank and enemy names, and lists of avatar
 * part ids, part color indexes and game item ids.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface CampEnemyDataEntity : IdentifiableEntity
	{
		int eventId { get; set; }
		int role { get; set; }
		int rank { get; set; }
		string rankName { get; set; }
		string enemyName { get; set; }
		List<int> avatarPartIds { get; set; }
		List<int> avatarPartColorIndexes { get; set; }
		List<int> gameItemIds { get; set; }
	}
}
