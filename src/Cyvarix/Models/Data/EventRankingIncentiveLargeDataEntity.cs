/*
 * Attaches a product to an event ranking section by its id.
 */
namespace Cyvarix.Models.Data
{
	public interface EventRankingIncentiveLargeDataEntity : ProductEntity
	{
		int eventRankingSectionId { get; set; }
	}
}
