/*
 * Holds an abstract record of an id, created and updated timestamps, a user_id and an equipped
 * flag, each a virtual get/set over a private field mapped by Newtonsoft.Json. The Merge methods
 * in UserGameItemLargeDataGenerated and UserItemLargeDataGenerated copy exactly these five
 * property names.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    /// <summary>
    /// Abstract, so an instance exists only as part of a concrete subclass.
    /// </summary>
    [Serializable]
    public abstract class UserItemBaseGenerated : AbstractEntity,  DateModifiedAuditEntity, IdentifiableLongEntity, UserItemBaseEntity
    {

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
        /// Timestamps use DateTimeConverter; a missing key leaves DateTime.MinValue.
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
        
        /// <summary>
        /// A long that is 0 when user_id is absent; nothing here checks it against any other id.
        /// </summary>
        private long _userId;

        [JsonProperty("user_id", Required = Required.Default)]
        public virtual long userId
        {
            get { 
                return this._userId; 
            }
            set { 
                this._userId = value;
            }
        }
        
        private bool _isEquipped;

        /// <summary>
        /// isEquipped is read through BoolConverter and defaults to false when is_equipped is
        /// absent.
        /// </summary>
        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("is_equipped", Required = Required.Default)]
        public virtual bool isEquipped
        {
            get { 
                return this._isEquipped; 
            }
            set { 
                this._isEquipped = value;
            }
        }
    }
}
