/*
 * Abstract season record with an id, a season number and three start times: for the season, its
 * league and its world league. Each time is parsed through the project's DateTimeConverter rather
 * than Newtonsoft's default date handling, so that converter decides which text format is
 * accepted.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SeasonLargeDataGenerated : AbstractEntity, IdentifiableEntity, SeasonLargeDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        /// <summary>
        /// All three DateTime values are non-nullable, so a key absent from the JSON leaves
        /// DateTime.MinValue and the converter is not called.
        /// </summary>
        [JsonProperty("started_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime startedAt { get { return _startedAt; } set { _startedAt = value; } }
        System.DateTime _startedAt;

        [JsonProperty("league_started_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime leagueStartedAt { get { return _leagueStartedAt; } set { _leagueStartedAt = value; } }
        System.DateTime _leagueStartedAt;

        [JsonProperty("world_league_started_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual System.DateTime worldLeagueStartedAt { get { return _worldLeagueStartedAt; } set { _worldLeagueStartedAt = value; } }
        System.DateTime _worldLeagueStartedAt;

        [JsonProperty("number")]
        public virtual int number { get { return _number; } set { _number = value; } }
        int _number;

        public SeasonLargeDataGenerated() {}
    }
}
