/*
 * Full profile player: the simple profile fields, which already carry most of the listed bases,
 * plus upper ability values, team summary, equipped ability and block.
 */
namespace Cyvarix.Models.Data
{
    public interface ProfilePlayerDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, IdentifiableLongEntity, LeagueEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity, PlayerUpperAbilityDataEntity, ProfilePlayerSimpleDataEntity
    {
        TeamMinimumData team { get; set; }
        PlayerEquippedAbilityData equippedAbility { get; set; }
        BlockNormalData block { get; set; }
    }
}
