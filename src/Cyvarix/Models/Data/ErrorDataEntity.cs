/*
 * Describes an error by id, name and message, along with an action type.
 */
namespace Cyvarix.Models.Data
{
	public interface ErrorDataEntity : IdentifiableEntity
	{
		string name { get; set; }
		ErrorData.ActionType actionType { get; set; }
		string message { get; set; }
	}
}
