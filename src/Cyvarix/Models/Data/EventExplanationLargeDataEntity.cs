/*
 * Holds one event explanation: its event id, explanation type, title and text.
 */
namespace Cyvarix.Models.Data
{
	public interface EventExplanationLargeDataEntity : IdentifiableEntity
	{
		int eventId { get; set; }
		int explanationType { get; set; }
		string title { get; set; }
		string explanation { get; set; }
	}
}
