/*
 * Mixin giving a type an int positionType and nothing else.
 */
namespace Cyvarix.Models.Data
{
    public interface PositionTypeEntity
    {
        int positionType { get; set; }
    }
}
