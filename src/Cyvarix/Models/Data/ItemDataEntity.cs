/*
 * Adds an ItemData.Category to ItemBaseEntity; both bases resolve to a single int id.
 */
namespace Cyvarix.Models.Data
{
    public interface ItemDataEntity : IdentifiableEntity, ItemBaseEntity
    {
        ItemData.Category category { get; set; }
    }
}
