/*
 * Holds a sortable rank together with a count for block user rankings.
 */
namespace Cyvarix.Models.Data
{
	public interface BlockUserRankingDataEntity : SortableEntity
	{
		int rank { get; set; }
		int count { get; set; }
	}
}
