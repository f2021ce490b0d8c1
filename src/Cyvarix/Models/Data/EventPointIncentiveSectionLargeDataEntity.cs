/*
 * Defines an event point incentive section by raid type, point type and point.
 */
namespace Cyvarix.Models.Data
{
	public interface EventPointIncentiveSectionLargeDataEntity : EventSectionBaseEntity, IdentifiableEntity
	{
		int raidType { get; set; }
		int pointType { get; set; }
		int point { get; set; }
	}
}
