/*
 * Abstract serial campaign record holding an id, name, active period, platform type, usage limits,
 * notice and link texts, banner id and the list of incentives it grants. The period bounds go
 * through the project's DateTimeConverter. The two counts are nullable, so a missing limit stays
 * distinct from 0.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SerialCampaignLargeDataGenerated : AbstractEntity, IdentifiableEntity, TermEntity, SerialCampaignLargeDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        [JsonProperty("start_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime startAt { get { return _startAt; } set { _startAt = value; } }
        System.DateTime _startAt;

        [JsonProperty("end_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime endAt { get { return _endAt; } set { _endAt = value; } }
        System.DateTime _endAt;

        [JsonProperty("name")]
        public virtual string name { get { return _name; } set { _name = value; } }
        string _name;

        /// <summary>
        /// platformType is a raw int, not an enum, so any number is stored as is.
        /// </summary>
        [JsonProperty("platform_type")]
        public virtual int platformType { get { return _platformType; } set { _platformType = value; } }
        int _platformType;

        /// <summary>
        /// maxUsableCount and useSerialCount are Nullable&lt;int&gt;, and a JSON null keeps them
        /// null. C# lifted comparisons such as useSerialCount &gt;= maxUsableCount are therefore
        /// false whenever either side has no value.
        /// </summary>
        [JsonProperty("max_usable_count")]
        public virtual Nullable<int> maxUsableCount { get { return _maxUsableCount; } set { _maxUsableCount = value; } }
        Nullable<int> _maxUsableCount;

        [JsonProperty("use_serial_count")]
        public virtual Nullable<int> useSerialCount { get { return _useSerialCount; } set { _useSerialCount = value; } }
        Nullable<int> _useSerialCount;

        [JsonProperty("notice")]
        public virtual string notice { get { return _notice; } set { _notice = value; } }
        string _notice;

        [JsonProperty("link")]
        public virtual string link { get { return _link; } set { _link = value; } }
        string _link;

        /// <summary>
        /// The list stays null, not empty, when the key is missing, so iterating it needs a null
        /// check.
        /// </summary>
        [JsonProperty("serial_campaign_incentives")]
        public virtual List<SerialCampaignIncentiveLargeData> serialCampaignIncentives { get { return _serialCampaignIncentives; } set { _serialCampaignIncentives = value; } }
        List<SerialCampaignIncentiveLargeData> _serialCampaignIncentives;

        [JsonProperty("banner_id")]
        public virtual int bannerId { get { return _bannerId; } set { _bannerId = value; } }
        int _bannerId;

        public SerialCampaignLargeDataGenerated() {}
    }
}
