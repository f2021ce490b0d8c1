/*
 * Mixin giving an entity an int sortOrder; many records here extend it.
 */
namespace Cyvarix.Models.Data
{
    public interface SortableEntity
    {
        int sortOrder { get; set; }
    }
}
