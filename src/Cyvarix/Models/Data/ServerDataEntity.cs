/*
 * Server entry: an int id and a url string.
 */
namespace Cyvarix.Models.Data
{
    public interface ServerDataEntity : IdentifiableEntity
    {
        string url { get; set; }
    }
}
