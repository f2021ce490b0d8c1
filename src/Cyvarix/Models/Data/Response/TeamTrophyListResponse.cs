using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// チーム称号の一覧取得レスポンス
    /// </summary>
    public class TeamTrophyListResponse : TeamTrophyListResponseGenerated
    {
    }
}
