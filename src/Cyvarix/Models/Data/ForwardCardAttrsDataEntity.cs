/*
 * Adds a forward amount to the shared card and item attribute contracts.
 */
namespace Cyvarix.Models.Data
{
	public interface ForwardCardAttrsDataEntity : CardAttrsBaseEntity, ItemAttrsBaseEntity
	{
		int forward { get; set; }
	}
}
