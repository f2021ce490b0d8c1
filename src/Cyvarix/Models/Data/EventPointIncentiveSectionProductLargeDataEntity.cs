/*
 * Attaches a product to an event point incentive section by its id.
 */
namespace Cyvarix.Models.Data
{
	public interface EventPointIncentiveSectionProductLargeDataEntity : EventSectionProductBaseEntity, IdentifiableEntity, ProductEntity
	{
		int eventPointIncentiveSectionId { get; set; }
	}
}
