/*
 * Describes one field formation: an id, a strategy type, a name, two coach comments, an
 * explanation text and a common flag, each read from a snake_case JSON key. The text members are
 * plain strings that stay null when their keys are absent, so code showing them must handle null.
 * The class implements StrategyTypeEntity alongside IdentifiableEntity, so a formation can be
 * passed wherever either interface is expected.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class FieldFormationDataGenerated : AbstractEntity, FieldFormationDataEntity, IdentifiableEntity, StrategyTypeEntity
    {
        private int _id;
        
        private int _strategyType;
        
        private string _name;
        
        /// <summary>
        /// Two separate comment strings are held, one read from "coach_comment_for_my_team" and one
        /// from "coach_comment_for_opponent_team". The class picks neither, so the caller chooses
        /// which text to show.
        /// </summary>
        private string _coachCommentForMyTeam;
        
        private string _coachCommentForOpponentTeam;
        
        private string _explanation;
        
        private bool _isCommon;
        
        public FieldFormationDataGenerated()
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
        
        [JsonPropertyAttribute("strategy_type")]
        public virtual int strategyType
        {
            get
            {
                return this._strategyType;
            }
            set
            {
                this._strategyType = value;
            }
        }
        
        [JsonPropertyAttribute("name")]
        public virtual string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [JsonPropertyAttribute("coach_comment_for_my_team")]
        public virtual string coachCommentForMyTeam
        {
            get
            {
                return this._coachCommentForMyTeam;
            }
            set
            {
                this._coachCommentForMyTeam = value;
            }
        }
        
        [JsonPropertyAttribute("coach_comment_for_opponent_team")]
        public virtual string coachCommentForOpponentTeam
        {
            get
            {
                return this._coachCommentForOpponentTeam;
            }
            set
            {
                this._coachCommentForOpponentTeam = value;
            }
        }
        
        [JsonPropertyAttribute("explanation")]
        public virtual string explanation
        {
            get
            {
                return this._explanation;
            }
            set
            {
                this._explanation = value;
            }
        }
        
        /// <summary>
        /// isCommon goes through BoolConverter instead of Json.NET's built-in bool reading, so the
        /// accepted JSON forms are whatever that converter handles. An absent key leaves it false.
        /// </summary>
        [JsonPropertyAttribute("is_common")]
        [JsonConverterAttribute(typeof(BoolConverter))]
        public virtual bool isCommon
        {
            get
            {
                return this._isCommon;
            }
            set
            {
                this._isCommon = value;
            }
        }
    }
}
