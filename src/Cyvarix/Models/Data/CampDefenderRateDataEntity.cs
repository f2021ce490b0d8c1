/*
 * Maps an event, a camp enemy and a result type to an integer rate.
 */
namespace Cyvarix.Models.Data
{
	public interface CampDefenderRateDataEntity
	{
		int eventId { get; set; }
		int campEnemyId { get; set; }
		int resultType { get; set; }
		int rate { get; set; }
	}
}
