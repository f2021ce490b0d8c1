/*
 * Base interface giving an entity a settable int id; many entities here extend it.
 */
namespace Cyvarix.Models.Data
{
    public interface IdentifiableEntity
    {
        int id { get; set; }
    }
}
