/*
 * Abstract JSON model for a viral campaign: id, start and end times for TermEntity, and a display
 * name and explanation. Each property stores what Json.NET assigns under its snake_case key with
 * no checks in the accessors.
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
    /// ViralCampaignの大きめのデータ
    /// </summary>
    [Serializable]
    public abstract class ViralCampaignLargeDataGenerated : AbstractEntity, IdentifiableEntity, TermEntity, ViralCampaignLargeDataEntity
    {
        #region プロパティー群
        
        /** ViralCampaignのID */
        private int _id;
        [JsonProperty("id")]
    	public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /** キャンペーン開始時間 */
        private DateTime _startAt;
        /// <summary>
        /// startAt and endAt both go through DateTimeConverter; nothing here checks that startAt
        /// comes before endAt.
        /// </summary>
        [JsonProperty("start_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime startAt
        {
            get { return _startAt; }
            set { _startAt = value; }
        }
        
        /** キャンペーン終了時間 */
        private DateTime _endAt;
        [JsonProperty("end_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime endAt
        {
            get { return _endAt; }
            set { _endAt = value; }
        }
        
        /** キャンペーン名 */
        private string _name;
        /// <summary>
        /// name and explanation are plain strings that stay null when their keys are absent.
        /// </summary>
        [JsonProperty("name")]
    	public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        /** キャンペーン説明 */
        private string _explanation;
        [JsonProperty("explanation")]
    	public virtual string explanation
        {
            get { return _explanation; }
            set { _explanation = value; }
        }
        #endregion /プロパティー群
    
    }
}
