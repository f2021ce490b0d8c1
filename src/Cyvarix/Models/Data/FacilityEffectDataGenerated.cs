/*
 * Describes one level of a facility effect: id, type, level, the experience points and coins
 * needed, and a list of ability gauge values. Each property stores whatever the JSON gave. Nothing
 * here checks that level, necessaryExperiencePoint or necessaryCoin are positive, or that they
 * relate to one another.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class FacilityEffectDataGenerated : AbstractEntity, FacilityEffectDataEntity, IdentifiableEntity
    {
        private int _id;
        
        private int _type;
        
        private int _level;
        
        /// <summary>
        /// Stored as int, so a JSON value beyond 2,147,483,647 makes reading fail rather than wrap.
        /// </summary>
        private int _necessaryExperiencePoint;
        
        /// <summary>
        /// abilityGauges is the list Json.NET built from the "ability_gauges" array. The getter
        /// returns that same list, so adding or removing items through it changes this record. It
        /// is null rather than empty when the key is absent.
        /// </summary>
        private List<int> _abilityGauges;
        
        private int _necessaryCoin;
        
        public FacilityEffectDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("id")]
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [JsonPropertyAttribute("type")]
        public virtual int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        [JsonPropertyAttribute("level")]
        public virtual int level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }
        
        [JsonPropertyAttribute("necessary_experience_point")]
        public virtual int necessaryExperiencePoint
        {
            get
            {
                return this._necessaryExperiencePoint;
            }
            set
            {
                this._necessaryExperiencePoint = value;
            }
        }
        
        [JsonPropertyAttribute("ability_gauges")]
        public virtual List<int> abilityGauges
        {
            get
            {
                return this._abilityGauges;
            }
            set
            {
                this._abilityGauges = value;
            }
        }
        
        [JsonPropertyAttribute("necessary_coin")]
        public virtual int necessaryCoin
        {
            get
            {
                return this._necessaryCoin;
            }
            set
            {
                this._necessaryCoin = value;
            }
        }
    }
}
