/*
 * Extends UserItemBase with six int stats, a game item id, and nullable active and normal skill
 * ids, levels and grade types. It also holds an extension_slot int, a sale_coin int and an
 * is_deleted flag. Each is a virtual get/set over a private field that Newtonsoft.Json maps by
 * snake_case key, with no checks. Merge copies only base fields from another UserItemBase, so the
 * fields declared here keep their own values.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    /// <summary>
    /// Concrete, so Newtonsoft.Json can instantiate it. The types listed after UserItemBase must be
    /// interfaces, since C# allows one base class.
    /// </summary>
    [Serializable]
    public class UserGameItemLargeDataGenerated : UserItemBase, AbilityEntity, DateModifiedAuditEntity, IdentifiableLongEntity, UserGameItemLargeDataEntity, UserItemBaseEntity
    {

        /// <summary>
        /// The six stats, shot through stamina, are plain ints with no range limit. A missing key
        /// leaves 0, so 0 cannot tell an absent stat from a real zero.
        /// </summary>
        private int _shot;

        [JsonProperty("shot", Required = Required.Default)]
        public virtual int shot
        {
            get { 
                return this._shot; 
            }
            set { 
                this._shot = value;
            }
        }
        
        private int _pass;

        [JsonProperty("pass", Required = Required.Default)]
        public virtual int pass
        {
            get { 
                return this._pass; 
            }
            set { 
                this._pass = value;
            }
        }
        
        private int _dribble;

        [JsonProperty("dribble", Required = Required.Default)]
        public virtual int dribble
        {
            get { 
                return this._dribble; 
            }
            set { 
                this._dribble = value;
            }
        }
        
        private int _defense;

        [JsonProperty("defense", Required = Required.Default)]
        public virtual int defense
        {
            get { 
                return this._defense; 
            }
            set { 
                this._defense = value;
            }
        }
        
        private int _mental;

        [JsonProperty("mental", Required = Required.Default)]
        public virtual int mental
        {
            get { 
                return this._mental; 
            }
            set { 
                this._mental = value;
            }
        }
        
        private int _stamina;

        [JsonProperty("stamina", Required = Required.Default)]
        public virtual int stamina
        {
            get { 
                return this._stamina; 
            }
            set { 
                this._stamina = value;
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike the skill ids, so an absent game_item_id reads as 0.
        /// </summary>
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
        /// Active and normal skills each come as an id, a level and a grade type, all nullable ints
        /// set independently; null in one does not force null in the others.
        /// </summary>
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
        /// The grade type is a raw int here, not an enum, so any number from the JSON is accepted.
        /// </summary>
        private Nullable<int> _activeSkillGradeType;

        [JsonProperty("active_skill_grade_type", Required = Required.Default)]
        public virtual Nullable<int> activeSkillGradeType
        {
            get { 
                return this._activeSkillGradeType; 
            }
            set { 
                this._activeSkillGradeType = value;
            }
        }
        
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
        
        private Nullable<int> _normalSkillGradeType;

        [JsonProperty("normal_skill_grade_type", Required = Required.Default)]
        public virtual Nullable<int> normalSkillGradeType
        {
            get { 
                return this._normalSkillGradeType; 
            }
            set { 
                this._normalSkillGradeType = value;
            }
        }
        
        private int _extensionSlot;

        [JsonProperty("extension_slot", Required = Required.Default)]
        public virtual int extensionSlot
        {
            get { 
                return this._extensionSlot; 
            }
            set { 
                this._extensionSlot = value;
            }
        }
        
        private int _saleCoin;

        [JsonProperty("sale_coin", Required = Required.Default)]
        public virtual int saleCoin
        {
            get { 
                return this._saleCoin; 
            }
            set { 
                this._saleCoin = value;
            }
        }
        
        /// <summary>
        /// isDeleted is an ordinary field read through BoolConverter; nothing in this class filters
        /// or rejects an instance where it is true.
        /// </summary>
        private bool _isDeleted;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("is_deleted", Required = Required.Default)]
        public virtual bool isDeleted
        {
            get { 
                return this._isDeleted; 
            }
            set { 
                this._isDeleted = value;
            }
        }

        /// <summary>
        /// Copies id, createdAt, updatedAt, userId and isEquipped from data, the same five
        /// properties UserItemBaseGenerated declares; the stats, skills, extensionSlot, saleCoin
        /// and isDeleted are left untouched. For example, merging data with id 9 into an item with
        /// shot 40 gives id 9 and shot still 40. A null data throws NullReferenceException at
        /// data.id.
        /// </summary>
        public virtual void Merge(UserItemBase data)
        {
            this.id = data.id;
            this.createdAt = data.createdAt;
            this.updatedAt = data.updatedAt;
            this.userId = data.userId;
            this.isEquipped = data.isEquipped;
        }
    }
}
