/*
 * Abstract reward entry for a team's seasonal ranking. It records what product is given (type,
 * number, amount and extra parameters), which season, rank id, rank and type it belongs to, and an
 * explanation text. It implements both the product and the rank interfaces, so code written for
 * either kind of entity can read it.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SeasonTeamRankingAwardLargeDataGenerated : AbstractEntity, ProductEntity, RankEntity, SeasonTeamRankingAwardLargeDataEntity {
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
        /// productParameters is a reference and stays null when the JSON omits it, so check it
        /// before use.
        /// </summary>
        [JsonProperty("product_parameters")]
        public virtual ProductParameters productParameters { get { return _productParameters; } set { _productParameters = value; } }
        ProductParameters _productParameters;

        [JsonProperty("rank_id")]
        public virtual int rankId { get { return _rankId; } set { _rankId = value; } }
        int _rankId;

        /// <summary>
        /// type is a plain int, not an enum, so any number in the JSON is accepted.
        /// </summary>
        [JsonProperty("type")]
        public virtual int type { get { return _type; } set { _type = value; } }
        int _type;

        [JsonProperty("season_id")]
        public virtual int seasonId { get { return _seasonId; } set { _seasonId = value; } }
        int _seasonId;

        [JsonProperty("rank")]
        public virtual int rank { get { return _rank; } set { _rank = value; } }
        int _rank;

        [JsonProperty("explanation")]
        public virtual string explanation { get { return _explanation; } set { _explanation = value; } }
        string _explanation;

        public SeasonTeamRankingAwardLargeDataGenerated() {}
    }
}
