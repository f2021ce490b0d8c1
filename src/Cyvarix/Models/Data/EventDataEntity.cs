/*
 * Describes an event by type and name; its asset theme may be null.
 */
namespace Cyvarix.Models.Data
{
	public interface EventDataEntity : IdentifiableEntity
	{
		int type { get; set; }
		string name { get; set; }
		int? assetTheme { get; set; }
	}
}
