/*
 * Gives a game team its team data and score.
 */
namespace Cyvarix.Models.Data
{
	public interface GameTeamMinimumDataEntity : GameHomeAndAwayEntity, GameTeamTypeEntity
	{
		TeamMinimumData team { get; set; }
		int score { get; set; }
	}
}
