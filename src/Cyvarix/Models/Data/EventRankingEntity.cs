/*
 * Holds an event ranking entry's rank, sort order, point type and points.
 */
namespace Cyvarix.Models.Data
{
	public interface EventRankingEntity
	{
		int rank { get; set; }
		int sortOrder { get; set; }
		Const.EventPointType type { get; set; }
		long point { get; set; }
	}
}
