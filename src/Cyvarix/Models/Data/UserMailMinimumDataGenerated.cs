/*
 * Defines the abstract base for one mail entry as it is exchanged as JSON, with ids, creation and
 * update times, sender and receiver ids, subject, the person's name and type, a team, free-form
 * attributes and an unread flag. Each property reads and writes its own private backing field with
 * no checks, so whatever Newtonsoft.Json reads under the snake_case key named in JsonProperty is
 * stored as is. The properties are virtual, so a subclass can intercept any of them. Being
 * abstract, the class is only used through a concrete subclass.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
using Extensions;
namespace Cyvarix.Models.Data{
    [Serializable]
    public abstract class UserMailMinimumDataGenerated : AbstractEntity,  DateModifiedAuditEntity, IdentifiableLongEntity,  UserMailMinimumDataEntity {

        /// <summary>
        /// Stays 0 until a value is assigned or read from the "id" key.
        /// </summary>
        private long _id;
        [JsonProperty("id")]
        public virtual long id {
            get {
                return this._id; 
            }
            set {
                this._id = value;
            }
        }

        private DateTime _createdAt;
        /// <summary>
        /// Both timestamps go through DateTimeConverter instead of Newtonsoft's default date
        /// handling, so the accepted and written text format is whatever that converter defines. A
        /// missing key leaves the field at DateTime.MinValue.
        /// </summary>
        [JsonConverter(typeof(DateTimeConverter))]
        [JsonProperty("created_at")]
        public virtual DateTime createdAt {
            get {
                return this._createdAt; 
            }
            set {
                this._createdAt = value;
            }
        }

        private DateTime _updatedAt;
        [JsonConverter(typeof(DateTimeConverter))]
        [JsonProperty("updated_at")]
        public virtual DateTime updatedAt {
            get {
                return this._updatedAt; 
            }
            set {
                this._updatedAt = value;
            }
        }

        /// <summary>
        /// Kept as a raw int, and no mapping to named values is applied here.
        /// </summary>
        private int _personType;
        [JsonProperty("person_type")]
        public virtual int personType {
            get {
                return this._personType; 
            }
            set {
                this._personType = value;
            }
        }

        /// <summary>
        /// Sender and receiver are plain ids and are never resolved to user objects in this class.
        /// Each one is 0 when its key is absent.
        /// </summary>
        private long _senderId;
        [JsonProperty("sender_id")]
        public virtual long senderId {
            get {
                return this._senderId; 
            }
            set {
                this._senderId = value;
            }
        }

        private long _receiverId;
        [JsonProperty("receiver_id")]
        public virtual long receiverId {
            get {
                return this._receiverId; 
            }
            set {
                this._receiverId = value;
            }
        }

        private string _subject;
        [JsonProperty("subject")]
        public virtual string subject {
            get {
                return this._subject; 
            }
            set {
                this._subject = value;
            }
        }

        private string _personName;
        [JsonProperty("person_name")]
        public virtual string personName {
            get {
                return this._personName; 
            }
            set {
                this._personName = value;
            }
        }

        /// <summary>
        /// Stays null when the "team" key is missing or null in the JSON.
        /// </summary>
        private TeamMinimumData _team;
        [JsonProperty("team")]
        public virtual TeamMinimumData team {
            get {
                return this._team; 
            }
            set {
                this._team = value;
            }
        }

        /// <summary>
        /// Declared as object, so Newtonsoft.Json keeps nested JSON objects or arrays as JObject or
        /// JArray and scalars as primitive values. Callers must inspect the runtime type before
        /// using it.
        /// </summary>
        private object _attrs;
        [JsonProperty("attrs")]
        public virtual object attrs {
            get {
                return this._attrs; 
            }
            set {
                this._attrs = value;
            }
        }

        private bool _isUnread;
        /// <summary>
        /// Read and written through BoolConverter rather than the default boolean handling, so the
        /// JSON forms it accepts depend on that converter.
        /// </summary>
        [JsonProperty("is_unread")]
        [JsonConverter(typeof(BoolConverter))]
        public virtual bool isUnread {
            get {
                return this._isUnread; 
            }
            set {
                this._isUnread = value;
            }
        }

    }
}
