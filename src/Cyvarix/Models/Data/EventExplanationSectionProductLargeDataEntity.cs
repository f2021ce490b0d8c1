/*
 * Attaches a product to an event explanation section by its id.
 */
namespace Cyvarix.Models.Data
{
	public interface EventExplanationSectionProductLargeDataEntity : IdentifiableEntity, ProductEntity
	{
		int eventExplanationSectionId { get; set; }
	}
}
