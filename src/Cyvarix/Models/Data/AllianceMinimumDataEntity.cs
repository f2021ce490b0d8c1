/*
 * Requires an alliance record to expose a name beside its long identifier.
 */
namespace Cyvarix.Models.Data
{
	public interface AllianceMinimumDataEntity : IdentifiableLongEntity
	{
		string name { get; set; }
	}
}
