/*
 * Rating comment option: an int id and the comment text.
 */
namespace Cyvarix.Models.Data
{
    public interface RatingCommentDataEntity : IdentifiableEntity
    {
        string comment { get; set; }
    }
}
