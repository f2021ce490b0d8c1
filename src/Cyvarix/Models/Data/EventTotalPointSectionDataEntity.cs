/*
 * Defines a named total point section for an event, with a section type, a point type and a point
 * value.
 */
namespace Cyvarix.Models.Data
{
	public interface EventTotalPointSectionDataEntity : IdentifiableEntity
	{
		int eventId { get; set; }
		SectionType sectionType { get; set; }
		Const.EventPointType pointType { get; set; }
		int point { get; set; }
		string name { get; set; }
	}
}
