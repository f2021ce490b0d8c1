/*
 * Base for square attribute types: holds one reverseSquare of type SquareData.
 */
namespace Cyvarix.Models.Data
{
    public interface SquareAttrsBaseEntity
    {
        SquareData reverseSquare { get; set; }
    }
}
