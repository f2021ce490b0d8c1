/*
 * Adds home and away scores, never null here, to a minimal turn.
 */
namespace Cyvarix.Models.Data
{
	public interface GameTurnHighlightDataEntity : GameTurnMinimumDataEntity
	{
		int homeTeamScore { get; set; }
		int awayTeamScore { get; set; }
	}
}
