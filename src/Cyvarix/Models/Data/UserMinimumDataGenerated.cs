/*
 * Defines the abstract base for the smallest user record, with id, display name, player id, time
 * of last access and user code. Each virtual property wraps its own backing field and maps to a
 * snake_case JSON key for Newtonsoft.Json. No property checks its value, so empty or null strings
 * pass through unchanged.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
using Extensions;
namespace Cyvarix.Models.Data{
    [Serializable]
    public abstract class UserMinimumDataGenerated : AbstractEntity,  IdentifiableLongEntity,  UserMinimumDataEntity {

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

        private string _name;
        [JsonProperty("name")]
        public virtual string name {
            get {
                return this._name; 
            }
            set {
                this._name = value;
            }
        }

        /// <summary>
        /// This is a separate value from id, and nothing here ties the two together.
        /// </summary>
        private long _playerId;
        [JsonProperty("player_id")]
        public virtual long playerId {
            get {
                return this._playerId; 
            }
            set {
                this._playerId = value;
            }
        }

        private DateTime _lastAccessedAt;
        /// <summary>
        /// Parsed and written by DateTimeConverter. If the key is absent the value stays
        /// DateTime.MinValue, which is indistinguishable from a real minimum date.
        /// </summary>
        [JsonProperty("last_accessed_at")]
        [JsonConverter(typeof(DateTimeConverter))]
        public virtual DateTime lastAccessedAt {
            get {
                return this._lastAccessedAt; 
            }
            set {
                this._lastAccessedAt = value;
            }
        }

        private string _userCode;
        [JsonProperty("user_code")]
        public virtual string userCode {
            get {
                return this._userCode; 
            }
            set {
                this._userCode = value;
            }
        }

    }
}
