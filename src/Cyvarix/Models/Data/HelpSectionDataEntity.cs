/*
 * Help section shape: inherited id and sortOrder, plus an int helpId, title, body and anchorName
 * strings.
 */
namespace Cyvarix.Models.Data
{
    public interface HelpSectionDataEntity : IdentifiableEntity, SortableEntity
    {
        int helpId { get; set; }
        string title { get; set; }
        string body { get; set; }
        string anchorName { get; set; }
    }
}
