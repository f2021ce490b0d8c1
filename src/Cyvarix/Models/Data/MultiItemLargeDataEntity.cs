/*
 * Multi-item entry: int id, a shopMultiItemId, nullable itemId and gameItemId, and an int amount.
 */
namespace Cyvarix.Models.Data
{
    public interface MultiItemLargeDataEntity : IdentifiableEntity
    {
        int shopMultiItemId { get; set; }
        int? itemId { get; set; }
        int? gameItemId { get; set; }
        int amount { get; set; }
    }
}
