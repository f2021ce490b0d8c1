/*
 * Tip text: a title and a body, with no id.
 */
namespace Cyvarix.Models.Data
{
    public interface TipsDataEntity
    {
        string title { get; set; }
        string body { get; set; }
    }
}
