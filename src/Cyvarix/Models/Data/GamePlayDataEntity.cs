/*
 * Extends the normal game contract with lists of phases, detailed turns and full team data, so one
 * record carries a game's play from start to end.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface GamePlayDataEntity : GameMinimumDataEntity, GameNormalDataEntity, GameResultStatusEntity, GameTimeScheduleEntity, IdentifiableLongEntity, LeagueEntity
	{
		List<GamePhaseMinimumData> phaseList { get; set; }
		List<GameTurnNormalData> turns { get; set; }
		List<GameTeamData> teams { get; set; }
	}
}
