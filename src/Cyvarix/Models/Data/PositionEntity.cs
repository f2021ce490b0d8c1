/*
 * Mixin giving a type an int positionId and nothing else.
 */
namespace Cyvarix.Models.Data
{
    public interface PositionEntity
    {
        int positionId { get; set; }
    }
}
