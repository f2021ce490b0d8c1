/*
 * Board square: a SquareData.SquareType and attrs typed only as object.
 */
namespace Cyvarix.Models.Data
{
    public interface SquareDataEntity
    {
        SquareData.SquareType type { get; set; }
        object attrs { get; set; }
    }
}
