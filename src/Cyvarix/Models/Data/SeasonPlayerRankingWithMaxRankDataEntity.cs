/*
 * Extends the season ranking contract with playerNum, a count of players.
 */
namespace Cyvarix.Models.Data
{
	/// <summary>
	/// DateModifiedAuditEntity already comes through SeasonPlayerRankingLargeDataEntity, so listing
	/// it again adds nothing.
	/// </summary>
	public interface SeasonPlayerRankingWithMaxRankDataEntity : DateModifiedAuditEntity, SeasonPlayerRankingLargeDataEntity
	{
		int playerNum { get; set; }
	}
}
