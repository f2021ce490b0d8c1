/*
 * Contract for a product row that links to an award section through eventRankingAwardSectionId.
 */
namespace Cyvarix.Models.Data
{
	public interface EventRankingAwardSectionProductLargeDataEntity : EventSectionProductBaseEntity, IdentifiableEntity, ProductEntity
	{
		int eventRankingAwardSectionId { get; set; }
	}
}
