/*
 * Abstract JSON model for one trophy a team holds, extended by TeamTrophyLargeData, which also
 * defines a TrophyType enum. It carries its own id, audit timestamps, the owning team id, the
 * trophy id and a free-form parameters value.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamTrophyの大きめのデータ
    /// </summary>
    [Serializable]
    public abstract class TeamTrophyLargeDataGenerated : AbstractEntity, DateModifiedAuditEntity, IdentifiableEntity, TeamTrophyLargeDataEntity
    {
        #region プロパティー群
        
        /** チーム称号ID */
        private int _id;
        [JsonProperty("id")]
    	public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /** 獲得日 */
        private DateTime _createdAt;
        /// <summary>
        /// Both timestamps are parsed by DateTimeConverter rather than Json.NET's default date
        /// handling.
        /// </summary>
        [JsonProperty("created_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime createdAt
        {
            get { return _createdAt; }
            set { _createdAt = value; }
        }
        
        /** 最終更新 */
        private DateTime _updatedAt;
        [JsonProperty("updated_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime updatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }
        
        /** チームID */
        private long _teamId;
        /// <summary>
        /// teamId is a long while the trophy and record ids are ints, so team ids must not be
        /// narrowed when compared or stored.
        /// </summary>
        [JsonProperty("team_id")]
    	public virtual long teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        
        /** 称号ID */
        private int _trophyId;
        [JsonProperty("trophy_id")]
    	public virtual int trophyId
        {
            get { return _trophyId; }
            set { _trophyId = value; }
        }
        
        /** パラメター */
        private object _parameters;
        /// <summary>
        /// Typed as object, so Json.NET stores a JSON object or array as a JObject or JArray and a
        /// scalar as its primitive value; readers must cast or inspect it.
        /// </summary>
        [JsonProperty("parameters")]
    	public virtual object parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }
        #endregion /プロパティー群
    
    }
}
