/*
 * Binds a product-shaped incentive record to a collection id.
 */
namespace Cyvarix.Models.Data
{
	public interface CollectionIncentiveDataEntity : IdentifiableEntity, ProductEntity
	{
		int collectionId { get; set; }
	}
}
