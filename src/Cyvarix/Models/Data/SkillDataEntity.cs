/*
 * Skill record: int id, action and effect types, skillType, codeId, name, grade and maxLevel, text
 * and code strings for both effect and situation, an abilityCondition, a requiredEnergy list and a
 * series.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    public interface SkillDataEntity : IdentifiableEntity
    {
        Const.SkillActionType actionType { get; set; }
        int skillType { get; set; }
        int codeId { get; set; }
        string name { get; set; }
        int grade { get; set; }
        int maxLevel { get; set; }
        string effectText { get; set; }
        string effectCode { get; set; }
        string situationText { get; set; }
        string situationCode { get; set; }
        /// <summary>
        /// Typed as object, so this interface fixes no shape for the condition.
        /// </summary>
        object abilityCondition { get; set; }
        List<int> requiredEnergy { get; set; }
        Const.SkillEffectType effectType { get; set; }
        int series { get; set; }
    }
}
