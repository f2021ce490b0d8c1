/*
 * Links an area id to the list of pair-training players held for it within a term.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface AreaStatusDataEntity : TermEntity
	{
		int areaId { get; set; }
		List<PairTrainingPlayerData> pairTrainingPlayers { get; set; }
	}
}
