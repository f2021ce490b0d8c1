using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamSeasonScoreの詳細情報をもったデータ
    /// Listには非カプセル化するので、TeamSeasonScoreDetailDataは、TeamSeasonDetailData + TeamSeasonLargeData で結合して作る
    /// </summary>
    public class TeamSeasonScoreLargeData : TeamSeasonScoreLargeDataGenerated
    {
    
    }
}
