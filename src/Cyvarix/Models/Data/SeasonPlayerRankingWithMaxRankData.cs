using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// 最高順位がついているSeasonPlayerRanking
    /// Listには非カプセル化するので、SeasonPlayerRankingWithMaxRankは、 SeasonPlayerDetailData + SeasonPlayerRankingWithMaxRankData　で結合して作る
    /// </summary>
    public class SeasonPlayerRankingWithMaxRankData : SeasonPlayerRankingWithMaxRankDataGenerated
    {
    
    }
}
