/*
 * Holds one record as virtual get/set properties over private fields, which Newtonsoft.Json maps
 * to snake_case JSON keys with no checks or side effects. With Required.Default a missing key is
 * not an error and leaves the field at its default: 0, DateTime.MinValue, or null for the nullable
 * ids and levels and for plusAbility. The class is abstract, so deserialization has to target a
 * concrete subclass.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    /// <summary>
    /// AbstractEntity is the single base class, and C# allows only one, so every other listed type
    /// must be an interface.
    /// </summary>
    [Serializable]
    public abstract class UserExtensionLargeDataGenerated : AbstractEntity,  DateModifiedAuditEntity, IdentifiableLongEntity, UserExtensionLargeDataEntity
    {

        /// <summary>
        /// A long id that stays 0 until the JSON key id is read or a caller sets it; for example,
        /// {"id": 7} stores 7 here through the setter.
        /// </summary>
        private long _id;

        [JsonProperty("id", Required = Required.Default)]
        public virtual long id
        {
            get { 
                return this._id; 
            }
            set { 
                this._id = value;
            }
        }
        
        private DateTime _createdAt;

        /// <summary>
        /// Both timestamps go through DateTimeConverter instead of Newtonsoft.Json's own date
        /// handling, so that converter sets their JSON format.
        /// </summary>
        [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        [JsonProperty("created_at", Required = Required.Default)]
        public virtual DateTime createdAt
        {
            get { 
                return this._createdAt; 
            }
            set { 
                this._createdAt = value;
            }
        }
        
        private DateTime _updatedAt;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        [JsonProperty("updated_at", Required = Required.Default)]
        public virtual DateTime updatedAt
        {
            get { 
                return this._updatedAt; 
            }
            set { 
                this._updatedAt = value;
            }
        }
        
        private int _gameItemId;

        [JsonProperty("game_item_id", Required = Required.Default)]
        public virtual int gameItemId
        {
            get { 
                return this._gameItemId; 
            }
            set { 
                this._gameItemId = value;
            }
        }
        
        /// <summary>
        /// Nullable, unlike gameItemId, so null (key absent or JSON null) stays distinct from an id
        /// of 0.
        /// </summary>
        private Nullable<long> _attachedUserGameItemId;

        [JsonProperty("attached_user_game_item_id", Required = Required.Default)]
        public virtual Nullable<long> attachedUserGameItemId
        {
            get { 
                return this._attachedUserGameItemId; 
            }
            set { 
                this._attachedUserGameItemId = value;
            }
        }
        
        /// <summary>
        /// Skill ids and levels are separate nullable ints, and nothing here requires a level
        /// whenever its id is set, so check each one.
        /// </summary>
        private Nullable<int> _normalSkillId;

        [JsonProperty("normal_skill_id", Required = Required.Default)]
        public virtual Nullable<int> normalSkillId
        {
            get { 
                return this._normalSkillId; 
            }
            set { 
                this._normalSkillId = value;
            }
        }
        
        private Nullable<int> _normalSkillLevel;

        [JsonProperty("normal_skill_level", Required = Required.Default)]
        public virtual Nullable<int> normalSkillLevel
        {
            get { 
                return this._normalSkillLevel; 
            }
            set { 
                this._normalSkillLevel = value;
            }
        }
        
        private Nullable<int> _activeSkillId;

        [JsonProperty("active_skill_id", Required = Required.Default)]
        public virtual Nullable<int> activeSkillId
        {
            get { 
                return this._activeSkillId; 
            }
            set { 
                this._activeSkillId = value;
            }
        }
        
        private Nullable<int> _activeSkillLevel;

        [JsonProperty("active_skill_level", Required = Required.Default)]
        public virtual Nullable<int> activeSkillLevel
        {
            get { 
                return this._activeSkillLevel; 
            }
            set { 
                this._activeSkillLevel = value;
            }
        }
        
        /// <summary>
        /// Nested object read from the plus_ability JSON object; it is null when that key is
        /// missing.
        /// </summary>
        private AbilityData _plusAbility;

        [JsonProperty("plus_ability", Required = Required.Default)]
        public virtual AbilityData plusAbility
        {
            get { 
                return this._plusAbility; 
            }
            set { 
                this._plusAbility = value;
            }
        }
    }
}
