/*
 * Abstract ranking record that holds only a team's rank, read from the JSON key rank. A missing
 * key leaves 0.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SeasonTeamRankingMinimumDataGenerated : AbstractEntity, SeasonTeamRankingMinimumDataEntity {
        [JsonProperty("rank")]
        public virtual int rank { get { return _rank; } set { _rank = value; } }
        int _rank;

        public SeasonTeamRankingMinimumDataGenerated() {}
    }
}
