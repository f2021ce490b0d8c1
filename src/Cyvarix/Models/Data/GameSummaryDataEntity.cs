/*
 * Extends the normal game contract with a list of minimal team records, each with team and score.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface GameSummaryDataEntity : GameMinimumDataEntity, GameNormalDataEntity, GameResultStatusEntity, GameTimeScheduleEntity, IdentifiableLongEntity, LeagueEntity
	{
		List<GameTeamMinimumData> teams { get; set; }
	}
}
