/*
 * Defines a rank range, from and to, for one event, raid type and term number.
 */
namespace Cyvarix.Models.Data
{
	public interface EventRankingSectionLargeDataEntity : IdentifiableEntity
	{
		int eventId { get; set; }
		int raidType { get; set; }
		int termNumber { get; set; }
		int rankFrom { get; set; }
		int rankTo { get; set; }
	}
}
