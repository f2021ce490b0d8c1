/*
 * Holds the title and body text of a dialog, keyed by id.
 */
namespace Cyvarix.Models.Data
{
	public interface DialogContentDataEntity : IdentifiableEntity
	{
		string title { get; set; }
		string content { get; set; }
	}
}
