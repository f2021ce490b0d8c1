/*
 * Abstract record of an NPC ranking within a season, holding its id, season id, display name and
 * team emblem. name and teamEmblem are references and stay null when the JSON omits them, while id
 * and seasonId default to 0.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SeasonVsNpcRankingLargeDataGenerated : AbstractEntity, IdentifiableEntity, SeasonVsNpcRankingLargeDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        [JsonProperty("season_id")]
        public virtual int seasonId { get { return _seasonId; } set { _seasonId = value; } }
        int _seasonId;

        [JsonProperty("name")]
        public virtual string name { get { return _name; } set { _name = value; } }
        string _name;

        [JsonProperty("team_emblem")]
        public virtual TeamEmblemMinimumData teamEmblem { get { return _teamEmblem; } set { _teamEmblem = value; } }
        TeamEmblemMinimumData _teamEmblem;

        public SeasonVsNpcRankingLargeDataGenerated() {}
    }
}
