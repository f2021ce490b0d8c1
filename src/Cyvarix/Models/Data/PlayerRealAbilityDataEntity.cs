/*
 * Mixin holding a player's realAbility as a single AbilityData value.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerRealAbilityDataEntity
    {
        AbilityData realAbility { get; set; }
    }
}
