/*
 * Adds an ability type to the shared card and item attribute contracts.
 */
namespace Cyvarix.Models.Data
{
	public interface CardAbilityGaugeSquareAttrsDataEntity : CardAttrsBaseEntity, ItemAttrsBaseEntity
	{
		Const.AbilityType abilityType { get; set; }
	}
}
