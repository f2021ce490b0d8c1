/*
 * Abstract skill definition holding an id, action and effect type enums, skill type, code id,
 * name, grade and maximum level. It also carries effect and situation texts with their codes, an
 * ability condition, a list of required energy values and a series number. Most fields are plain
 * values, but abilityCondition is kept as an untyped object and requiredEnergy as a list.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SkillDataGenerated : AbstractEntity, IdentifiableEntity, SkillDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        [JsonProperty("action_type")]
        public virtual Const.SkillActionType actionType { get { return _actionType; } set { _actionType = value; } }
        Const.SkillActionType _actionType;

        [JsonProperty("skill_type")]
        public virtual int skillType { get { return _skillType; } set { _skillType = value; } }
        int _skillType;

        [JsonProperty("code_id")]
        public virtual int codeId { get { return _codeId; } set { _codeId = value; } }
        int _codeId;

        [JsonProperty("name")]
        public virtual string name { get { return _name; } set { _name = value; } }
        string _name;

        [JsonProperty("grade")]
        public virtual int grade { get { return _grade; } set { _grade = value; } }
        int _grade;

        [JsonProperty("max_level")]
        public virtual int maxLevel { get { return _maxLevel; } set { _maxLevel = value; } }
        int _maxLevel;

        /// <summary>
        /// Each text has a matching code string; both are stored as received and not parsed here.
        /// </summary>
        [JsonProperty("effect_text")]
        public virtual string effectText { get { return _effectText; } set { _effectText = value; } }
        string _effectText;

        [JsonProperty("effect_code")]
        public virtual string effectCode { get { return _effectCode; } set { _effectCode = value; } }
        string _effectCode;

        [JsonProperty("situation_text")]
        public virtual string situationText { get { return _situationText; } set { _situationText = value; } }
        string _situationText;

        [JsonProperty("situation_code")]
        public virtual string situationCode { get { return _situationCode; } set { _situationCode = value; } }
        string _situationCode;

        /// <summary>
        /// Because it is typed as object, abilityCondition receives whatever Newtonsoft builds from
        /// the JSON, such as a JObject for an object or a JArray for an array. Readers must inspect
        /// its runtime type.
        /// </summary>
        [JsonProperty("ability_condition")]
        public virtual object abilityCondition { get { return _abilityCondition; } set { _abilityCondition = value; } }
        object _abilityCondition;

        /// <summary>
        /// requiredEnergy is null when the key is missing. Nothing here ties its length to
        /// maxLevel, so indexing it by level needs a bounds check.
        /// </summary>
        [JsonProperty("required_energy")]
        public virtual List<int> requiredEnergy { get { return _requiredEnergy; } set { _requiredEnergy = value; } }
        List<int> _requiredEnergy;

        [JsonProperty("effect_type")]
        public virtual Const.SkillEffectType effectType { get { return _effectType; } set { _effectType = value; } }
        Const.SkillEffectType _effectType;

        [JsonProperty("series")]
        public virtual int series { get { return _series; } set { _series = value; } }
        int _series;

        public SkillDataGenerated() {}
    }
}
