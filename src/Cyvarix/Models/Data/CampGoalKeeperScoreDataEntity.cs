/*
 * Gives, for each event, camp enemy and result type, a score range with a from and a to bound.
 */
namespace Cyvarix.Models.Data
{
	public interface CampGoalKeeperScoreDataEntity : IdentifiableEntity
	{
		int eventId { get; set; }
		int campEnemyId { get; set; }
		int resultType { get; set; }
		int scoreRangeFrom { get; set; }
		int scoreRangeTo { get; set; }
	}
}
