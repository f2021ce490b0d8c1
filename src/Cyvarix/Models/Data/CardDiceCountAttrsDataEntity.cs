/*
 * Adds a dice count to the shared card and item attribute contracts.
 */
namespace Cyvarix.Models.Data
{
	public interface CardDiceCountAttrsDataEntity : CardAttrsBaseEntity, ItemAttrsBaseEntity
	{
		int diceCount { get; set; }
	}
}
