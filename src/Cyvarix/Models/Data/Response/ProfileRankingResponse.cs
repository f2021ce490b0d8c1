using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// プレイヤーランキングのデータ
    /// </summary>
    public class ProfileRankingResponse : ProfileRankingResponseGenerated
    {
    }
}
