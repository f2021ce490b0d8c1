/*
 * Attaches a user facility record to a square's attributes.
 */
namespace Cyvarix.Models.Data
{
	public interface FacilitySquareAttrsDataEntity : SquareAttrsBaseEntity
	{
		UserFacilityLargeData userFacility { get; set; }
	}
}
