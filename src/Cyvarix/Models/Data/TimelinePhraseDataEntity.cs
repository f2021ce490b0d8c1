/*
 * Timeline phrase option: int id, sortOrder and the phrase text.
 */
namespace Cyvarix.Models.Data
{
    public interface TimelinePhraseDataEntity : IdentifiableEntity, SortableEntity
    {
        string phrase { get; set; }
    }
}
