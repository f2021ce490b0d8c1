/*
 * Contract for a trophy held by a team. It carries a long teamId and an untyped parameters value.
 */
namespace Cyvarix.Models.Data
{
	public interface TeamTrophyLargeDataEntity : DateModifiedAuditEntity, IdentifiableEntity
	{
		long teamId { get; set; }
		int trophyId { get; set; }
		object parameters { get; set; }
	}
}
