/*
 * Timeline post fields: an int postType, a nullable postId and a message.
 */
namespace Cyvarix.Models.Data
{
    public interface TimelineEntity
    {
        int postType { get; set; }
        int? postId { get; set; }
        string message { get; set; }
    }
}
