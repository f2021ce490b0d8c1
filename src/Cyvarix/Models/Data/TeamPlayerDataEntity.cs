/*
 * Team member player: player minimum and normal fields, equipment, an equipped ability, a
 * validAbility and a DateTime lastAccessedAt.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface TeamPlayerDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity
    {
        PlayerEquippedAbilityData equippedAbility { get; set; }
        AbilityData validAbility { get; set; }
        DateTime lastAccessedAt { get; set; }
    }
}
