/*
 * Titles a section belonging to an event explanation by id.
 */
namespace Cyvarix.Models.Data
{
	public interface EventExplanationSectionLargeDataEntity : IdentifiableEntity
	{
		int eventExplanationId { get; set; }
		string title { get; set; }
	}
}
