/*
 * Stamp record: int id, sortOrder and term, plus a name and an int type.
 */
namespace Cyvarix.Models.Data
{
    public interface StampLargeDataEntity : IdentifiableEntity, SortableEntity, TermEntity
    {
        string name { get; set; }
        int type { get; set; }
    }
}
