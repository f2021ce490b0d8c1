/*
 * Extends the base card result with a team band record.
 */
namespace Cyvarix.Models.Data
{
	public interface CardTeamBandResultDataEntity : CardResultBaseEntity
	{
		TeamBandLargeData teamBand { get; set; }
	}
}
