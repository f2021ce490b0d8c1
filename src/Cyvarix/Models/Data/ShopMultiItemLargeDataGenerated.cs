/*
 * Abstract shop listing that bundles several items under one entry. It holds an id, sort order,
 * sale period, name, short and long explanation, listing type, item type and category, coin and
 * gold prices, amount, an image flag and an image number. Dates pass through the project's
 * DateTimeConverter and hasImage through its BoolConverter.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class ShopMultiItemLargeDataGenerated : AbstractEntity, IdentifiableEntity, SortableEntity, TermEntity, ShopMultiItemLargeDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        [JsonProperty("sort_order")]
        public virtual int sortOrder { get { return _sortOrder; } set { _sortOrder = value; } }
        int _sortOrder;

        /// <summary>
        /// startAt and endAt are non-nullable, so an absent key leaves DateTime.MinValue. Nothing
        /// here checks that startAt comes before endAt.
        /// </summary>
        [JsonProperty("start_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime startAt { get { return _startAt; } set { _startAt = value; } }
        System.DateTime _startAt;

        [JsonProperty("end_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime endAt { get { return _endAt; } set { _endAt = value; } }
        System.DateTime _endAt;

        /// <summary>
        /// The three strings stay null when their keys are missing, so text fields need a null
        /// check before display.
        /// </summary>
        [JsonProperty("name")]
        public virtual string name { get { return _name; } set { _name = value; } }
        string _name;

        [JsonProperty("short_explanation")]
        public virtual string shortExplanation { get { return _shortExplanation; } set { _shortExplanation = value; } }
        string _shortExplanation;

        [JsonProperty("explanation")]
        public virtual string explanation { get { return _explanation; } set { _explanation = value; } }
        string _explanation;

        /// <summary>
        /// Three enums from other types classify the listing: ShopItemLargeData.Type, which it
        /// shares with the single-item listing, ItemBase.ItemType and ItemData.Category.
        /// </summary>
        [JsonProperty("type")]
        public virtual ShopItemLargeData.Type type { get { return _type; } set { _type = value; } }
        ShopItemLargeData.Type _type;

        [JsonProperty("item_type")]
        public virtual ItemBase.ItemType itemType { get { return _itemType; } set { _itemType = value; } }
        ItemBase.ItemType _itemType;

        [JsonProperty("category")]
        public virtual ItemData.Category category { get { return _category; } set { _category = value; } }
        ItemData.Category _category;

        [JsonProperty("coin")]
        public virtual int coin { get { return _coin; } set { _coin = value; } }
        int _coin;

        [JsonProperty("gold")]
        public virtual int gold { get { return _gold; } set { _gold = value; } }
        int _gold;

        [JsonProperty("amount")]
        public virtual int amount { get { return _amount; } set { _amount = value; } }
        int _amount;

        /// <summary>
        /// hasImage and imageNumber are separate values: imageNumber is stored even when hasImage
        /// is false, and a missing key gives 0.
        /// </summary>
        [JsonProperty("has_image"), JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        public virtual bool hasImage { get { return _hasImage; } set { _hasImage = value; } }
        bool _hasImage;

        [JsonProperty("image_number")]
        public virtual int imageNumber { get { return _imageNumber; } set { _imageNumber = value; } }
        int _imageNumber;

        public ShopMultiItemLargeDataGenerated() {}
    }
}
