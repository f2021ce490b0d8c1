using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// チームランキングのデータ
    /// </summary>
    public class ProfileTeamRankingResponse : ProfileTeamRankingResponseGenerated
    {
    }
}
