/*
 * Abstract base for the minimal data of one league: its ID, a rank ID, a name, an image number, a
 * server ID, a zone and an optional salary, all read from JSON keys. It implements
 * IdentifiableEntity, LeagueMinimumDataEntity and RankEntity. Every property is a plain virtual
 * wrapper over a private field, with no checks.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// リーグ
    /// </summary>
    [Serializable]
    public abstract class LeagueMinimumDataGenerated : AbstractEntity,
    IdentifiableEntity,
    LeagueMinimumDataEntity,
    RankEntity
    {

        int _id;
        /// <summary>
        /// リーグID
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
        /// Stored as an ID only; no rank object is looked up here.
        /// </summary>
        int _rankId;
        /// <summary>
        /// リーグランクのID
        /// </summary>
        [JsonProperty(PropertyName = "rank_id")]
        public virtual int rankId
        {
            get { return _rankId; }
            set
            {
                _rankId = value;
            }
        }

        string _name;
        /// <summary>
        /// リーグ名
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

        int _imageNumber;
        /// <summary>
        /// 画像番号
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

        /// <summary>
        /// serverId and zone are plain ints with no range check, and a missing key gives 0.
        /// </summary>
        int _serverId;
        /// <summary>
        /// サーバーID
        /// </summary>
        [JsonProperty(PropertyName = "server_id")]
        public virtual int serverId
        {
            get { return _serverId; }
            set
            {
                _serverId = value;
            }
        }

        int _zone;
        /// <summary>
        /// リーグゾーン
        /// </summary>
        [JsonProperty(PropertyName = "zone")]
        public virtual int zone
        {
            get { return _zone; }
            set
            {
                _zone = value;
            }
        }

        /// <summary>
        /// An int?, so a league with no salary in the JSON reads as null, which is distinct from a
        /// salary of 0. Check HasValue or use GetValueOrDefault() before doing arithmetic; for
        /// example, salary + 100 gives null when salary is null.
        /// </summary>
        int? _salary;
        /// <summary>
        /// 選手のシーズンごとの固定収入
        /// </summary>
        [JsonProperty(PropertyName = "salary")]
        public virtual int? salary
        {
            get { return _salary; }
            set
            {
                _salary = value;
            }
        }


    }
}
