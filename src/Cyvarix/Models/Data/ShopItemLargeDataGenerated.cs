/*
 * Abstract shop listing for a single item. It holds an id, sort order, sale period, listing type,
 * coin and gold prices, amount, an image flag and four nullable ids, any of which the payload can
 * fill. The sale period is read by the project's DateTimeConverter and hasImage by its
 * BoolConverter, so those converters set the JSON forms each accepts.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class ShopItemLargeDataGenerated : AbstractEntity, IdentifiableEntity, SortableEntity, TermEntity, ShopItemLargeDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        [JsonProperty("sort_order")]
        public virtual int sortOrder { get { return _sortOrder; } set { _sortOrder = value; } }
        int _sortOrder;

        [JsonProperty("start_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime startAt { get { return _startAt; } set { _startAt = value; } }
        System.DateTime _startAt;

        [JsonProperty("end_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime endAt { get { return _endAt; } set { _endAt = value; } }
        System.DateTime _endAt;

        /// <summary>
        /// type uses the nested Type enum of ShopItemLargeData, the same enum the multi-item
        /// listing uses.
        /// </summary>
        [JsonProperty("type")]
        public virtual ShopItemLargeData.Type type { get { return _type; } set { _type = value; } }
        ShopItemLargeData.Type _type;

        /// <summary>
        /// coin and gold are separate ints; nothing here says which one applies, and both default
        /// to 0 when absent.
        /// </summary>
        [JsonProperty("coin")]
        public virtual int coin { get { return _coin; } set { _coin = value; } }
        int _coin;

        [JsonProperty("gold")]
        public virtual int gold { get { return _gold; } set { _gold = value; } }
        int _gold;

        /// <summary>
        /// itemId, gameItemId, avatarPartId and avatarId are each nullable. Nothing here requires
        /// exactly one of them to be set, so readers should test HasValue on each.
        /// </summary>
        [JsonProperty("item_id")]
        public virtual Nullable<int> itemId { get { return _itemId; } set { _itemId = value; } }
        Nullable<int> _itemId;

        [JsonProperty("game_item_id")]
        public virtual Nullable<int> gameItemId { get { return _gameItemId; } set { _gameItemId = value; } }
        Nullable<int> _gameItemId;

        [JsonProperty("avatar_part_id")]
        public virtual Nullable<int> avatarPartId { get { return _avatarPartId; } set { _avatarPartId = value; } }
        Nullable<int> _avatarPartId;

        [JsonProperty("avatar_id")]
        public virtual Nullable<int> avatarId { get { return _avatarId; } set { _avatarId = value; } }
        Nullable<int> _avatarId;

        [JsonProperty("amount")]
        public virtual int amount { get { return _amount; } set { _amount = value; } }
        int _amount;

        [JsonProperty("has_image"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        public virtual bool hasImage { get { return _hasImage; } set { _hasImage = value; } }
        bool _hasImage;

        public ShopItemLargeDataGenerated() {}
    }
}
