/*
 * Contract for one player's season ranking entry within a block, with its score as text.
 */
namespace Cyvarix.Models.Data
{
	public interface SeasonPlayerRankingLargeDataEntity : DateModifiedAuditEntity
	{
		long blockId { get; set; }
		int type { get; set; }
		int rank { get; set; }
		int sortOrder { get; set; }
		/// <summary>
		/// A string rather than a number, so sorting relies on sortOrder.
		/// </summary>
		string scoreText { get; set; }
	}
}
