/*
 * Abstract base for one store product: an ID, a sale period, the store product identifier, a name,
 * a caption, the coins granted split into amount and paidAmount, a tier, a price, a poster flag
 * and an image number. The period fields go through DateTimeConverter and hasImage goes through
 * BoolConverter. Values are kept as received. The class computes no totals and does not check
 * whether the current time falls inside the sale period.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ストア商品のデータ
    /// </summary>
    [Serializable]
    public abstract class MarketItemLargeDataGenerated : AbstractEntity,
    IdentifiableEntity,
    MarketItemLargeDataEntity,
    TermEntity
    {

        /// <summary>
        /// Nothing here checks that ids are consecutive or unique; the property holds whatever the
        /// id key contained.
        /// </summary>
        int _id;
        /// <summary>
        /// ストア商品マスタのID(iOS側でidから商品別のポスターを表示するため、連番推奨)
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

        /// <summary>
        /// startAt and endAt are only stored. Whether the product is on sale right now is not
        /// decided in this class.
        /// </summary>
        DateTime _startAt;
        /// <summary>
        /// 開始日時。UTCタイムゾーンの"YYYY-MM-DD HH:mm"形式で表現
        /// </summary>
        [JsonConverter(typeof(DateTimeConverter))]
        [JsonProperty(PropertyName = "start_at")]
        public virtual DateTime startAt
        {
            get { return _startAt; }
            set
            {
                _startAt = value;
            }
        }

        DateTime _endAt;
        /// <summary>
        /// 終了日時。UTCタイムゾーンの"YYYY-MM-DD HH:mm"形式で表現
        /// </summary>
        [JsonConverter(typeof(DateTimeConverter))]
        [JsonProperty(PropertyName = "end_at")]
        public virtual DateTime endAt
        {
            get { return _endAt; }
            set
            {
                _endAt = value;
            }
        }

        /// <summary>
        /// The string identifier used at purchase, separate from the numeric id; nothing here links
        /// or checks the two against each other.
        /// </summary>
        string _productIdentifier;
        /// <summary>
        /// 購入時の識別子
        /// </summary>
        [JsonProperty(PropertyName = "product_identifier")]
        public virtual string productIdentifier
        {
            get { return _productIdentifier; }
            set
            {
                _productIdentifier = value;
            }
        }

        string _name;
        /// <summary>
        /// 商品名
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

        /// <summary>
        /// amount and paidAmount are separate counts. For example, amount 120 and paidAmount 100
        /// stay as two values, and nothing here adds, subtracts or compares them.
        /// </summary>
        int _amount;
        /// <summary>
        /// 購入することで得られるコイン数
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public virtual int amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
            }
        }

        int _paidAmount;
        /// <summary>
        /// 購入することで得られるプレイ(有償)コイン数
        /// </summary>
        [JsonProperty(PropertyName = "paid_amount")]
        public virtual int paidAmount
        {
            get { return _paidAmount; }
            set
            {
                _paidAmount = value;
            }
        }

        string _caption;
        /// <summary>
        /// キャプション
        /// </summary>
        [JsonProperty(PropertyName = "caption")]
        public virtual string caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
            }
        }

        /// <summary>
        /// tier and price are unrelated ints in this class, and no lookup from one to the other is
        /// done.
        /// </summary>
        int _tier;
        /// <summary>
        /// ティア
        /// </summary>
        [JsonProperty(PropertyName = "tier")]
        public virtual int tier
        {
            get { return _tier; }
            set
            {
                _tier = value;
            }
        }

        int _price;
        /// <summary>
        /// 価格
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public virtual int price
        {
            get { return _price; }
            set
            {
                _price = value;
            }
        }

        /// <summary>
        /// Read through BoolConverter. When it is false, imageNumber may still hold a value,
        /// because neither field checks the other.
        /// </summary>
        bool _hasImage;
        /// <summary>
        /// おすすめポスター画像の有無
        /// </summary>
        [JsonConverter(typeof(BoolConverter))]
        [JsonProperty(PropertyName = "has_image")]
        public virtual bool hasImage
        {
            get { return _hasImage; }
            set
            {
                _hasImage = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when image_number is absent.
        /// </summary>
        int _imageNumber;
        /// <summary>
        /// 有料フリー石ショッププレゼント詳細の画像番号
        /// </summary>
        [JsonProperty(PropertyName = "image_number")]
        public virtual int imageNumber
        {
            get { return _imageNumber; }
            set
            {
                _imageNumber = value;
            }
        }


    }
}
