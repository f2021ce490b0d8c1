/*
 * Abstract base for an invitation campaign's main record: an ID, a start and end time, a name,
 * explanation text and an asset bundle name. startAt and endAt fill the TermEntity role and go
 * through DateTimeConverter, so how they parse follows that converter and not Newtonsoft's default
 * date handling.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// 招待キャンペーン大データ
    /// </summary>
    [Serializable]
    public abstract class InvitationCampaignLargeDataGenerated : AbstractEntity,
    IdentifiableEntity,
    InvitationCampaignLargeDataEntity,
    TermEntity
    {

        int _id;
        /// <summary>
        /// 招待キャンペーン大データID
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
        /// This class sets no DateTime.Kind and does no zone conversion. A caller that checks
        /// whether the current time falls between startAt and endAt has to decide the zone for both
        /// values itself.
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
        /// name and explanation are display strings kept as received, and either may be null.
        /// </summary>
        string _name;
        /// <summary>
        /// キャンペーン名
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

        /// <summary>
        /// Stored only as a name string; nothing here loads the bundle.
        /// </summary>
        string _assetBundleName;
        /// <summary>
        /// Asset Bundle名
        /// </summary>
        [JsonProperty(PropertyName = "asset_bundle_name")]
        public virtual string assetBundleName
        {
            get { return _assetBundleName; }
            set
            {
                _assetBundleName = value;
            }
        }


    }
}
