/*
 * Gives identifiable event section records a shared event id.
 */
namespace Cyvarix.Models.Data
{
	public interface EventSectionBaseEntity : IdentifiableEntity
	{
		int eventId { get; set; }
	}
}
