/*
 * Abstract base for one login bonus reward: its ID, the product granted (type, number, amount and
 * parameters), the login campaign it belongs to and the cumulative login day count linked to it.
 * The product fields match those of InvitationCampaignIncentiveNormalDataGenerated, and both
 * classes implement ProductEntity.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ログインボーナスデータ
    /// </summary>
    [Serializable]
    public abstract class LoginBonusNormalDataGenerated : AbstractEntity,
    IdentifiableEntity,
    LoginBonusNormalDataEntity,
    ProductEntity
    {

        int _id;
        /// <summary>
        /// ログインボーナスデータID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public virtual int id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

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
        /// Coin rewards carry 0 here, so a productNumber of 0 with a coin productType is a normal
        /// reward and not missing data.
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
        /// The count granted; for example, amount 3 with productNumber 12 is three of product 12.
        /// No lower bound is enforced.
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

        /// <summary>
        /// Links the row to a campaign by ID only; no campaign object is loaded.
        /// </summary>
        int _loginCampaignId;
        /// <summary>
        /// ログインキャンペーンID
        /// </summary>
        [JsonProperty(PropertyName = "login_campaign_id")]
        public virtual int loginCampaignId
        {
            get { return _loginCampaignId; }
            set
            {
                _loginCampaignId = value;
            }
        }

        /// <summary>
        /// Stored as one int per row. This class does not compare it with any player's actual login
        /// count.
        /// </summary>
        int _loginDays;
        /// <summary>
        /// 累計ログイン日数
        /// </summary>
        [JsonProperty(PropertyName = "login_days")]
        public virtual int loginDays
        {
            get { return _loginDays; }
            set
            {
                _loginDays = value;
            }
        }


    }
}
