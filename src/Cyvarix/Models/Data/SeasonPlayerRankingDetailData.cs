using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// プレイヤーランキングの全データ
    /// </summary>
    public class SeasonPlayerRankingDetailData : SeasonPlayerRankingDetailDataGenerated
    {
    
    }
}
