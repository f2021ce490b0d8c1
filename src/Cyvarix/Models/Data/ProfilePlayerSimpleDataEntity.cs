/*
 * Profile player summary: equipped parts and items, long id, leagueId, player minimum and normal
 * fields, an AbilityData and a list of minimal awoken skills.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface ProfilePlayerSimpleDataEntity : EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, IdentifiableLongEntity, LeagueEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity
    {
        AbilityData ability { get; set; }
        List<PlayerEquippedAwokenSkillMinimumData> profileAwokenSkills { get; set; }
    }
}
