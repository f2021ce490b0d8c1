/*
 * Extends the event point contract with the long id of a team.
 */
namespace Cyvarix.Models.Data
{
	public interface EventTeamPointLargeDataEntity : EventPointEntity
	{
		long teamId { get; set; }
	}
}
