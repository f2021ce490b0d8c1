/*
 * Abstract incentive granted by a serial campaign. It holds an id, the product to give (type,
 * number, amount and parameters) and serialCampaignId, which ties the entry to its campaign by id.
 * The JSON keys are snake_case forms of the property names.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SerialCampaignIncentiveLargeDataGenerated : AbstractEntity, IdentifiableEntity, ProductEntity, SerialCampaignIncentiveLargeDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        [JsonProperty("product_type")]
        public virtual Const.ProductType productType { get { return _productType; } set { _productType = value; } }
        Const.ProductType _productType;

        [JsonProperty("product_number")]
        public virtual int productNumber { get { return _productNumber; } set { _productNumber = value; } }
        int _productNumber;

        [JsonProperty("amount")]
        public virtual int amount { get { return _amount; } set { _amount = value; } }
        int _amount;

        /// <summary>
        /// productParameters stays null when the JSON omits it, while amount and productNumber fall
        /// back to 0.
        /// </summary>
        [JsonProperty("product_parameters")]
        public virtual ProductParameters productParameters { get { return _productParameters; } set { _productParameters = value; } }
        ProductParameters _productParameters;

        [JsonProperty("serial_campaign_id")]
        public virtual int serialCampaignId { get { return _serialCampaignId; } set { _serialCampaignId = value; } }
        int _serialCampaignId;

        public SerialCampaignIncentiveLargeDataGenerated() {}
    }
}
