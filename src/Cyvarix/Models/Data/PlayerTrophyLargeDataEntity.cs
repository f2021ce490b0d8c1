/*
 * Contract for a trophy won by a player, with a long id and playerId.
 */
namespace Cyvarix.Models.Data
{
	public interface PlayerTrophyLargeDataEntity : DateModifiedAuditEntity, IdentifiableLongEntity
	{
		long playerId { get; set; }
		int trophyId { get; set; }
		/// <summary>
		/// Untyped, so readers must cast or inspect it to use its contents.
		/// </summary>
		object parameters { get; set; }
	}
}
