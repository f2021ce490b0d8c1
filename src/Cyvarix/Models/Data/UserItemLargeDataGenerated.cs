/*
 * Extends UserItemBase with an item id, a having_amount count and two times, plus a Merge that
 * copies the base fields from another UserItemBase.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public class UserItemLargeDataGenerated : UserItemBase, DateModifiedAuditEntity, IdentifiableLongEntity, UserItemBaseEntity, UserItemLargeDataEntity
    {

        private int _itemId;

        [JsonProperty("item_id", Required = Required.Default)]
        public virtual int itemId
        {
            get { 
                return this._itemId; 
            }
            set { 
                this._itemId = value;
            }
        }
        
        /// <summary>
        /// Plain int with no range check; 0 when absent.
        /// </summary>
        private int _havingAmount;

        [JsonProperty("having_amount", Required = Required.Default)]
        public virtual int havingAmount
        {
            get { 
                return this._havingAmount; 
            }
            set { 
                this._havingAmount = value;
            }
        }
        
        /// <summary>
        /// Nullable, unlike lastGotAt, so it is null when last_used_at is absent or null; both
        /// times go through DateTimeConverter.
        /// </summary>
        private Nullable<DateTime> _lastUsedAt;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        [JsonProperty("last_used_at", Required = Required.Default)]
        public virtual Nullable<DateTime> lastUsedAt
        {
            get { 
                return this._lastUsedAt; 
            }
            set { 
                this._lastUsedAt = value;
            }
        }
        
        private DateTime _lastGotAt;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        [JsonProperty("last_got_at", Required = Required.Default)]
        public virtual DateTime lastGotAt
        {
            get { 
                return this._lastGotAt; 
            }
            set { 
                this._lastGotAt = value;
            }
        }

        /// <summary>
        /// Copies id, createdAt, updatedAt, userId and isEquipped from data, while itemId,
        /// havingAmount, lastUsedAt and lastGotAt stay as they were. For example, merging data with
        /// userId 5 into an item with havingAmount 3 gives userId 5 and havingAmount 3. A null data
        /// throws NullReferenceException.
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
