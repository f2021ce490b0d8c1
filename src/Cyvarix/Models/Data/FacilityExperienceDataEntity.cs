/*
 * Pairs a user facility's long id with its experience points.
 */
namespace Cyvarix.Models.Data
{
	public interface FacilityExperienceDataEntity
	{
		long userFacilityId { get; set; }
		int experiencePoint { get; set; }
	}
}
