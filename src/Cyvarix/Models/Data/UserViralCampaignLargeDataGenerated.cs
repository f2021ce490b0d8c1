/*
 * Abstract JSON model for a user's entry in a viral campaign, extended by
 * UserViralCampaignLargeData, which defines the Status enum. It links to a campaign by
 * teamViralCampaignId and records whether the user is the founder and the entry's status.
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
    /// UserViralCampaignの大きめのデータ
    /// </summary>
    [Serializable]
    public abstract class UserViralCampaignLargeDataGenerated : AbstractEntity, IdentifiableLongEntity, UserViralCampaignLargeDataEntity
    {
        #region プロパティー群
        
        /** ユーザーキャンペーンID */
        private long _id;
        /// <summary>
        /// The id is a long, matching IdentifiableLongEntity rather than the int ids of the
        /// campaign types.
        /// </summary>
        [JsonProperty("id")]
    	public virtual long id
        {
            get { return _id; }
            set { _id = value; }
        }
        

        /** 紐づいているViralCampaignのID */
        private int _teamViralCampaignId;
        [JsonProperty("team_viral_campaign_id")]
    	public virtual int teamViralCampaignId
        {
            get { return _teamViralCampaignId; }
            set { _teamViralCampaignId = value; }
        }
        
        /** 紹介した人かどうか */
        private bool _isFounder;
        /// <summary>
        /// Parsed through BoolConverter instead of Json.NET's default boolean reading.
        /// </summary>
        [JsonProperty("is_founder")]
        [JsonConverter(typeof(BoolConverter))]
    	public virtual bool isFounder
        {
            get { return _isFounder; }
            set { _isFounder = value; }
        }
        
        /** 実行状態 */
        private UserViralCampaignLargeData.Status _status;
        /// <summary>
        /// Mapped onto UserViralCampaignLargeData.Status by number; for example 2 becomes Achieved
        /// and 3 becomes Waive.
        /// </summary>
        [JsonProperty("status")]
    	public virtual UserViralCampaignLargeData.Status status
        {
            get { return _status; }
            set { _status = value; }
        }
        #endregion /プロパティー群
    
    }
}
