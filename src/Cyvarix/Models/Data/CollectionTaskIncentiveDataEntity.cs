/*
 * Binds a product-shaped incentive record to a collection task id.
 */
namespace Cyvarix.Models.Data
{
	public interface CollectionTaskIncentiveDataEntity : IdentifiableEntity, ProductEntity
	{
		int collectionTaskId { get; set; }
	}
}
