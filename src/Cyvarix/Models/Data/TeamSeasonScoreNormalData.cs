using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamSeasonScoreの一般的個所のデータ
    /// Listには非カプセル化するので、TeamSeasonScoreGeneralDataは、TeamSeasonGeneralData + TeamGeneralData で結合して作る
    /// </summary>
    public class TeamSeasonScoreNormalData : TeamSeasonScoreNormalDataGenerated
    {
    
    }
}
