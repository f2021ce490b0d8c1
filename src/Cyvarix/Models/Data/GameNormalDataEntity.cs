/*
 * Extends the minimal game with a result status, a game index and type, and round and round type
 * values that may be null.
 */
namespace Cyvarix.Models.Data
{
	public interface GameNormalDataEntity : GameMinimumDataEntity, GameResultStatusEntity, GameTimeScheduleEntity, IdentifiableLongEntity, LeagueEntity
	{
		int gameIndex { get; set; }
		int gameType { get; set; }
		int? round { get; set; }
		int? roundType { get; set; }
	}
}
