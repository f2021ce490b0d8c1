/*
 * Attaches a list of odds entries to a gacha id.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface GachaWithOddsListDataEntity : IdentifiableEntity
	{
		List<GachaOddsData> oddsList { get; set; }
	}
}
