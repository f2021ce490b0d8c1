/*
 * Help entry shape: int id and sortOrder inherited, plus a title string and an int imageNumber.
 */
namespace Cyvarix.Models.Data
{
    public interface HelpDataEntity : IdentifiableEntity, SortableEntity
    {
        string title { get; set; }
        int imageNumber { get; set; }
    }
}
