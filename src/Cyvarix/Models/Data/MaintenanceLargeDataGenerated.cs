/*
 * Abstract base for one maintenance window: an ID, start and end times and explanation text, read
 * from JSON. startAt and endAt fill the TermEntity role and pass through DateTimeConverter.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// メンテナンス情報
    /// </summary>
    [Serializable]
    public abstract class MaintenanceLargeDataGenerated : AbstractEntity,
    IdentifiableEntity,
    MaintenanceLargeDataEntity,
    TermEntity
    {

        /// <summary>
        /// The maintenance ID from the id key, used for IdentifiableEntity.
        /// </summary>
        int _id;
        /// <summary>
        /// メンテナンスID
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
        /// The class does not check that startAt comes before endAt, so a window with the two
        /// reversed is stored as given. A missing key leaves default(DateTime).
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
        /// 終了日時。"YYYY-MM-DD HH:mm"形式で表現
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
        /// Free text for display, stored as received and possibly null.
        /// </summary>
        string _explanation;
        /// <summary>
        /// 説明テキスト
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


    }
}
