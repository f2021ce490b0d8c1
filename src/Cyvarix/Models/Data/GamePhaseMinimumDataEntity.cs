/*
 * Lists a phase's player changes as minimal turns, along with its skill chains.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface GamePhaseMinimumDataEntity
	{
		List<GameTurnMinimumData> playerChanges { get; set; }
		List<GameSkillChainData> skillChains { get; set; }
	}
}
