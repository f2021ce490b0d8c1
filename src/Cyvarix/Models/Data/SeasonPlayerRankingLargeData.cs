using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// プレイヤーランキングの詳細情報データ
    /// Listには非カプセル化するので、SeasonPlayerRankingは、 SeasonPlayerNormalData + SeasonPlayerRankingData で結合して作る
    /// </summary>
    public class SeasonPlayerRankingLargeData : SeasonPlayerRankingLargeDataGenerated
    {
    
    }
}
