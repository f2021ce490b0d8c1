/*
 * Exposes the collection group id that a record refers to.
 */
namespace Cyvarix.Models.Data
{
	public interface CollectionGroupEntity
	{
		int collectionGroupId { get; set; }
	}
}
