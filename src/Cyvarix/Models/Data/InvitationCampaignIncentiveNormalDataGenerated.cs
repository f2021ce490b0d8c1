/*
 * Abstract base for one reward of an invitation campaign, described as a product: a product type
 * enum, a product number, an amount and extra product parameters. It matches the ProductEntity
 * shape that LoginBonusNormalDataGenerated also implements.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// 招待キャンペーン報酬詳細データ
    /// </summary>
    [Serializable]
    public abstract class InvitationCampaignIncentiveNormalDataGenerated : AbstractEntity,
    InvitationCampaignIncentiveNormalDataEntity,
    ProductEntity
    {

        /// <summary>
        /// Bound to the Const.ProductType enum, not to a raw int like most type codes in these
        /// models.
        /// </summary>
        Const.ProductType _productType;
        /// <summary>
        /// 商品の大区分(種別値)
        /// </summary>
        [JsonProperty(PropertyName = "product_type")]
        public virtual Const.ProductType productType
        {
            get { return _productType; }
            set
            {
                _productType = value;
            }
        }

        /// <summary>
        /// Coin rewards use 0 here, so 0 is a valid value and not a sign of missing data.
        /// </summary>
        int _productNumber;
        /// <summary>
        /// 商品マスタの主キー(コイン報酬なら固定0とする)
        /// </summary>
        [JsonProperty(PropertyName = "product_number")]
        public virtual int productNumber
        {
            get { return _productNumber; }
            set
            {
                _productNumber = value;
            }
        }

        /// <summary>
        /// No lower bound is enforced; an amount of 0 or less is stored as received.
        /// </summary>
        int _amount;
        /// <summary>
        /// 個数
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public virtual int amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
            }
        }

        /// <summary>
        /// Null when product_parameters is absent.
        /// </summary>
        ProductParameters _productParameters;
        /// <summary>
        /// 追加の情報
        /// </summary>
        [JsonProperty(PropertyName = "product_parameters")]
        public virtual ProductParameters productParameters
        {
            get { return _productParameters; }
            set
            {
                _productParameters = value;
            }
        }


    }
}
