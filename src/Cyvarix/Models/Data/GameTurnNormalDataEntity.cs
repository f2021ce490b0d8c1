/*
 * Extends a minimal turn with a highlight flag, base coordinates and its cuts, plus home and away
 * scores that may be null.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface GameTurnNormalDataEntity : GameTurnMinimumDataEntity
	{
		bool isHighlightTopTurn { get; set; }
		int baseY { get; set; }
		int baseX { get; set; }
		List<GameTurnCutMinimumData> turnCuts { get; set; }
		int? homeTeamScore { get; set; }
		int? awayTeamScore { get; set; }
	}
}
