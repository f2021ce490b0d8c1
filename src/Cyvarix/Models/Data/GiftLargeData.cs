using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// GiftDataと探索IDのListをセットで使いたいと思ったGiftLargeData
    /// </summary>
    [Serializable]
    public class GiftLargeData : GiftLargeDataGenerated
    {
    
    }
}
