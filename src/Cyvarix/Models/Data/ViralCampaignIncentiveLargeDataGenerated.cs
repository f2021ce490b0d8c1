/*
 * Abstract JSON model for one reward of a viral campaign, extended by
 * ViralCampaignIncentiveLargeData, which defines TargetType. It implements ProductEntity through
 * product type, number, amount and parameters, names the reward's target through type, and links
 * to its campaign by viralCampaignId.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// ViralCampaignIncentiveの大きめのデータ
    /// </summary>
    [Serializable]
    public abstract class ViralCampaignIncentiveLargeDataGenerated : AbstractEntity, IdentifiableEntity, ProductEntity, ViralCampaignIncentiveLargeDataEntity
    {
        #region プロパティー群
        
        /** ViralCampaignIncentiveのID */
        private int _id;
        [JsonProperty("id")]
    	public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /** 報酬種類 */
        private Const.ProductType _productType;
        /// <summary>
        /// Json.NET converts the JSON value into Const.ProductType; with productNumber it picks out
        /// the reward, and amount gives how many are granted.
        /// </summary>
        [JsonProperty("product_type")]
    	public virtual Const.ProductType productType
        {
            get { return _productType; }
            set { _productType = value; }
        }
        
        /** 報酬の番号 */
        private int _productNumber;
        [JsonProperty("product_number")]
    	public virtual int productNumber
        {
            get { return _productNumber; }
            set { _productNumber = value; }
        }
        
        /** 報酬量 */
        private int _amount;
        [JsonProperty("amount")]
    	public virtual int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        
        /** 報酬を取得するのに必要なパラメータ */
        private ProductParameters _productParameters;
        [JsonProperty("product_parameters")]
    	public virtual ProductParameters productParameters
        {
            get { return _productParameters; }
            set { _productParameters = value; }
        }
        
        /** 対象者 */
        private ViralCampaignIncentiveLargeData.TargetType _type;
        /// <summary>
        /// The JSON key is "type" but the value is a TargetType: 0 None, 1 Founder, 2 TeamMember,
        /// so a JSON 1 marks a reward for the founder.
        /// </summary>
        [JsonProperty("type")]
    	public virtual ViralCampaignIncentiveLargeData.TargetType type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        /** 紐づいているViralCampaignのID */
        private int _viralCampaignId;
        /// <summary>
        /// Holds an int campaign id, the same width as ViralCampaignLargeDataGenerated.id.
        /// </summary>
        [JsonProperty("viral_campaign_id")]
    	public virtual int viralCampaignId
        {
            get { return _viralCampaignId; }
            set { _viralCampaignId = value; }
        }
        #endregion /プロパティー群
    
    }
}
