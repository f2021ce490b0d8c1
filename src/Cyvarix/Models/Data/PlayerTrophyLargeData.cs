using UnityEngine;
using Beltelio;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// プレイヤー称号の大きめのデータ
    /// </summary>
    public class PlayerTrophyLargeData : PlayerTrophyLargeDataGenerated
    {
    
    }
}
