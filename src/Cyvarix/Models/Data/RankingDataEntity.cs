/*
 * Ranking entry: an int rank beside the inherited sortOrder.
 */
namespace Cyvarix.Models.Data
{
    public interface RankingDataEntity : SortableEntity
    {
        int rank { get; set; }
    }
}
