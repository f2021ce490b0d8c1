/*
 * Describes one player's part in a game action: the player id, a role number, skill ids, lists of
 * active, normal and awoken skill effects, and an optional stamina value. Each list is read from
 * its own JSON array and returned by reference, so callers that change a list change this record.
 * Any list absent from the JSON stays null rather than empty.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class GameActionPlayerDataGenerated : AbstractEntity, GameActionPlayerDataEntity
    {
        private long _playerId;
        
        private int _role;
        
        private List<int> _skillIds;
        
        /// <summary>
        /// activeSkills and normalSkills share the GameSkillEffectData element type and differ only
        /// by the JSON key they come from, so swapping their keys would silently swap the lists.
        /// </summary>
        private List<GameSkillEffectData> _activeSkills;
        
        private List<GameSkillEffectData> _normalSkills;
        
        /// <summary>
        /// Awoken skills use GameAwokenSkillEffectData, whose entries pair an awoken skill id with
        /// the long id of the player that invoked it.
        /// </summary>
        private List<GameAwokenSkillEffectData> _normalAwokenSkills;
        
        /// <summary>
        /// stamina is Nullable&lt;int&gt;, so a missing or null value stays null and is not
        /// confused with 0.
        /// </summary>
        private Nullable<int> _stamina;
        
        public GameActionPlayerDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("player_id")]
        public virtual long playerId
        {
            get
            {
                return this._playerId;
            }
            set
            {
                this._playerId = value;
            }
        }
        
        [JsonPropertyAttribute("role")]
        public virtual int role
        {
            get
            {
                return this._role;
            }
            set
            {
                this._role = value;
            }
        }
        
        [JsonPropertyAttribute("skill_ids")]
        public virtual List<int> skillIds
        {
            get
            {
                return this._skillIds;
            }
            set
            {
                this._skillIds = value;
            }
        }
        
        [JsonPropertyAttribute("active_skills")]
        public virtual List<GameSkillEffectData> activeSkills
        {
            get
            {
                return this._activeSkills;
            }
            set
            {
                this._activeSkills = value;
            }
        }
        
        [JsonPropertyAttribute("normal_skills")]
        public virtual List<GameSkillEffectData> normalSkills
        {
            get
            {
                return this._normalSkills;
            }
            set
            {
                this._normalSkills = value;
            }
        }
        
        [JsonPropertyAttribute("normal_awoken_skills")]
        public virtual List<GameAwokenSkillEffectData> normalAwokenSkills
        {
            get
            {
                return this._normalAwokenSkills;
            }
            set
            {
                this._normalAwokenSkills = value;
            }
        }
        
        [JsonPropertyAttribute("stamina")]
        public virtual Nullable<int> stamina
        {
            get
            {
                return this._stamina;
            }
            set
            {
                this._stamina = value;
            }
        }
    }
}
