/*
 * Holds an abstract record of an id, two timestamps and an is_new flag, each a virtual get/set
 * over a private field that Newtonsoft.Json maps by its snake_case key. These four are the fields
 * that UserFriendDataGenerated.Merge copies, and a field added here is not copied by that Merge
 * unless it is listed there.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserFriendLargeDataGenerated : AbstractEntity,  DateModifiedAuditEntity, IdentifiableLongEntity, UserFriendLargeDataEntity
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
        /// Read and written through DateTimeConverter; an absent key leaves DateTime.MinValue.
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
        /// isNew goes through BoolConverter rather than the default boolean reader, and it stays
        /// false when the key is absent.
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
