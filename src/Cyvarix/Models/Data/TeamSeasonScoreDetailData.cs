using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamSeasonScoreの詳細情報データ
    /// </summary>
    public class TeamSeasonScoreDetailData : TeamSeasonScoreDetailDataGenerated
    {
    
    }
}
