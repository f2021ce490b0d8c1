/*
 * Adds the ranked team to an event ranking entry.
 */
namespace Cyvarix.Models.Data
{
	public interface EventTeamRankingDataEntity : EventRankingEntity
	{
		TeamMinimumData team { get; set; }
	}
}
