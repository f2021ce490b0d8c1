/*
 * Adds a dice count to the square attribute contract.
 */
namespace Cyvarix.Models.Data
{
	public interface DiceCountSquareAttrsDataEntity : SquareAttrsBaseEntity
	{
		int diceCount { get; set; }
	}
}
