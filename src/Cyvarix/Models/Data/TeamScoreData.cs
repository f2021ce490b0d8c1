using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamScoreの基礎的に共通なデータを詰め込んだもの
    /// </summary>
    public class TeamScoreData : TeamScoreDataGenerated
    {
    
    }
}
