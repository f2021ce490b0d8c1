/*
 * Abstract record of a level range for a search, holding an id and lower and upper level bounds
 * read from JSON.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    /// <summary>
    ///     C#: リア充探しのレベル指定設定データC#
    /// </summary>
    [Serializable]
    public abstract class SearchLevelDataGenerated : AbstractEntity, IdentifiableEntity, SearchLevelDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        /// <summary>
        /// Nothing here checks that lowerLevel is not above upperLevel; both are stored exactly as
        /// received, and a missing key leaves 0.
        /// </summary>
        [JsonProperty("lower_level")]
        public virtual int lowerLevel { get { return _lowerLevel; } set { _lowerLevel = value; } }
        int _lowerLevel;

        [JsonProperty("upper_level")]
        public virtual int upperLevel { get { return _upperLevel; } set { _upperLevel = value; } }
        int _upperLevel;

        public SearchLevelDataGenerated() {}
    }
}
