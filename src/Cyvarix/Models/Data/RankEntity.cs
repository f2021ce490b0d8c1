/*
 * Mixin giving a type an int rankId and nothing else.
 */
namespace Cyvarix.Models.Data
{
    public interface RankEntity
    {
        int rankId { get; set; }
    }
}
