/*
 * Abstract base for an item definition: a unique ID, a name, an item type enum, a short and a long
 * explanation, an expiry time and a sale price in coins. ItemDataGenerated.Merge copies all seven
 * of these properties from another ItemBase. expiredAt is parsed through DateTimeConverter, and
 * type is bound to the ItemBase.ItemType enum.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// アイテム
    /// </summary>
    [Serializable]
    public abstract class ItemBaseGenerated : AbstractEntity,
    IdentifiableEntity,
    ItemBaseEntity
    {

        int _id;
        /// <summary>
        /// アイテムごとのユニークなID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public virtual int id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        string _name;
        /// <summary>
        /// アイテム名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public virtual string name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }

        ItemBase.ItemType _type;
        /// <summary>
        /// アイテム種別
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public virtual ItemBase.ItemType type
        {
            get { return _type; }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Two separate strings. Neither is derived from the other, so changing one leaves the
        /// other as it was.
        /// </summary>
        string _shortExplanation;
        /// <summary>
        /// アイテムの短い説明文(限次元ツール購入履歴/報酬受取履歴リストで使用)
        /// </summary>
        [JsonProperty(PropertyName = "short_explanation")]
        public virtual string shortExplanation
        {
            get { return _shortExplanation; }
            set
            {
                _shortExplanation = value;
            }
        }

        string _explanation;
        /// <summary>
        /// アイテムの説明文
        /// </summary>
        [JsonProperty(PropertyName = "explanation")]
        public virtual string explanation
        {
            get { return _explanation; }
            set
            {
                _explanation = value;
            }
        }

        /// <summary>
        /// A non-nullable DateTime, so an item with no expiry cannot be marked by null here. When
        /// expired_at is missing, the value stays default(DateTime).
        /// </summary>
        DateTime _expiredAt;
        /// <summary>
        /// アイテムの期限
        /// </summary>
        [JsonConverter(typeof(DateTimeConverter))]
        [JsonProperty(PropertyName = "expired_at")]
        public virtual DateTime expiredAt
        {
            get { return _expiredAt; }
            set
            {
                _expiredAt = value;
            }
        }

        /// <summary>
        /// Sale price as an int count of coins, with no lower bound enforced here.
        /// </summary>
        int _saleCoin;
        /// <summary>
        /// アイテムの売却価格
        /// </summary>
        [JsonProperty(PropertyName = "sale_coin")]
        public virtual int saleCoin
        {
            get { return _saleCoin; }
            set
            {
                _saleCoin = value;
            }
        }


    }
}
