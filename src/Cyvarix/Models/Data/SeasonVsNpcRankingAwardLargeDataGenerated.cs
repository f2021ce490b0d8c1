/*
 * Abstract reward entry for a seasonal ranking against NPCs. It records the product to grant
 * (type, number, amount, parameters), the ranking it belongs to, the rank id and the band of ranks
 * it covers. Only the start of the band is a plain int; its end may be absent.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class SeasonVsNpcRankingAwardLargeDataGenerated : AbstractEntity, ProductEntity, SeasonVsNpcRankingAwardLargeDataEntity {
        [JsonProperty("product_type")]
        public virtual Const.ProductType productType { get { return _productType; } set { _productType = value; } }
        Const.ProductType _productType;

        [JsonProperty("product_number")]
        public virtual int productNumber { get { return _productNumber; } set { _productNumber = value; } }
        int _productNumber;

        [JsonProperty("amount")]
        public virtual int amount { get { return _amount; } set { _amount = value; } }
        int _amount;

        [JsonProperty("product_parameters")]
        public virtual ProductParameters productParameters { get { return _productParameters; } set { _productParameters = value; } }
        ProductParameters _productParameters;

        [JsonProperty("season_vs_npc_ranking_id")]
        public virtual int seasonVsNpcRankingId { get { return _seasonVsNpcRankingId; } set { _seasonVsNpcRankingId = value; } }
        int _seasonVsNpcRankingId;

        [JsonProperty("start_rank")]
        public virtual int startRank { get { return _startRank; } set { _startRank = value; } }
        int _startRank;

        /// <summary>
        /// endRank is nullable, so a JSON null or a missing key leaves no upper bound. Code reading
        /// the band must handle HasValue being false, for example a band with startRank 11 and no
        /// endRank.
        /// </summary>
        [JsonProperty("end_rank")]
        public virtual Nullable<int> endRank { get { return _endRank; } set { _endRank = value; } }
        Nullable<int> _endRank;

        [JsonProperty("rank_id")]
        public virtual int rankId { get { return _rankId; } set { _rankId = value; } }
        int _rankId;

        public SeasonVsNpcRankingAwardLargeDataGenerated() {}
    }
}
