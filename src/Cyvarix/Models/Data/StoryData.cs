using Beltelio;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// ストーリー一覧データ
    /// </summary>
    public class StoryData : StoryDataGenerated
    {
    
    }
}
