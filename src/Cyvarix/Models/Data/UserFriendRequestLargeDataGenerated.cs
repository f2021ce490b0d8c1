/*
 * Holds an abstract record of an id, created and updated timestamps and an is_new flag, mapped by
 * Newtonsoft.Json to snake_case keys through plain virtual get/set properties. Its fields match
 * UserFriendLargeDataGenerated one for one, but the two are separate classes, so a change to one
 * does not reach the other.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserFriendRequestLargeDataGenerated : AbstractEntity,  DateModifiedAuditEntity, IdentifiableLongEntity, UserFriendRequestLargeDataEntity
    {

        /// <summary>
        /// A long id that is 0 until it is read or set.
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
        /// DateTimeConverter handles both timestamps; a missing key leaves DateTime.MinValue, not a
        /// null.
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
        
        private bool _isNew;

        /// <summary>
        /// Read through BoolConverter; false when the key is absent.
        /// </summary>
        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("is_new", Required = Required.Default)]
        public virtual bool isNew
        {
            get { 
                return this._isNew; 
            }
            set { 
                this._isNew = value;
            }
        }
    }
}
