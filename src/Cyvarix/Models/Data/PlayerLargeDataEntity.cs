/*
 * Full player record: ability, modification audit, enabled skills, equipped avatar parts, long id,
 * player minimum and normal fields, real ability and upper ability values, plus a name-change
 * suspension time, two ability gauges and awoken skills.
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface PlayerLargeDataEntity : AbilityEntity, DateModifiedAuditEntity, EnabledSkillPlayerEntity, EquippedAvatarPartPlayerEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity, PlayerRealAbilityDataEntity, PlayerUpperAbilityDataEntity
    {
        /// <summary>
        /// Nullable DateTime, so a player with no suspension time holds null.
        /// </summary>
        DateTime? nameChangeSuspendedAt { get; set; }
        AbilityGaugeData abilityGauge { get; set; }
        AbilityGaugeData abilityGaugeMaxScale { get; set; }
        List<PlayerEquippedAwokenSkillData> awokenSkills { get; set; }
    }
}
