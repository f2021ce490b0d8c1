/*
 * Abstract base for one gold exchange entry: its ID, the gold amount, a coin amount, a bonus coin
 * amount and an image number for the product picture, all bound from JSON keys. Values are stored
 * exactly as given. The class does no fetching and no arithmetic, so any total built from these
 * fields is left to callers.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// 金貨交換のデータ(S3から取得する可能性がある)
    /// </summary>
    [Serializable]
    public abstract class GoldExchangeLargeDataGenerated : AbstractEntity,
    GoldExchangeLargeDataEntity,
    IdentifiableEntity
    {

        /// <summary>
        /// Comes from the id key and fills the IdentifiableEntity role. Nothing here enforces
        /// uniqueness.
        /// </summary>
        int _id;
        /// <summary>
        /// ゴールドExchange大データID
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
        /// gold, coin and bonusCoin are separate ints. For example, coin 100 and bonusCoin 20 stay
        /// as two values, and nothing here adds them into 120.
        /// </summary>
        int _gold;
        /// <summary>
        /// ゴールド
        /// </summary>
        [JsonProperty(PropertyName = "gold")]
        public virtual int gold
        {
            get { return _gold; }
            set
            {
                _gold = value;
            }
        }

        int _coin;
        /// <summary>
        /// コイン
        /// </summary>
        [JsonProperty(PropertyName = "coin")]
        public virtual int coin
        {
            get { return _coin; }
            set
            {
                _coin = value;
            }
        }

        int _bonusCoin;
        /// <summary>
        /// ボーナスコイン
        /// </summary>
        [JsonProperty(PropertyName = "bonus_coin")]
        public virtual int bonusCoin
        {
            get { return _bonusCoin; }
            set
            {
                _bonusCoin = value;
            }
        }

        /// <summary>
        /// A missing image_number key leaves 0.
        /// </summary>
        int _imageNumber;
        /// <summary>
        /// 商品画像表示番号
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
