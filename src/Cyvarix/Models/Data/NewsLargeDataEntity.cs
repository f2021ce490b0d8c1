/*
 * Full news record: the NewsMinimumDataEntity fields plus a body string.
 */
namespace Cyvarix.Models.Data
{
    public interface NewsLargeDataEntity : IdentifiableEntity, NewsMinimumDataEntity
    {
        string body { get; set; }
    }
}
