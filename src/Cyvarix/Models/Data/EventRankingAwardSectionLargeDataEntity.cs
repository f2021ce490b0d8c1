/*
 * Contract for an event ranking award section, keyed by raidType, termNumber and rank.
 */
namespace Cyvarix.Models.Data
{
	public interface EventRankingAwardSectionLargeDataEntity : EventSectionBaseEntity, IdentifiableEntity
	{
		int raidType { get; set; }
		int termNumber { get; set; }
		int rank { get; set; }
	}
}
