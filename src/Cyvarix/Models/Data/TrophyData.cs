using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TrophyDataの定義
    /// </summary>
    [Serializable]
    public class TrophyData : TrophyDataGenerated
    {
        /// <summary>
        /// パラメーターの種別
        /// </summary>
        public enum ParameterType
        {
            /// <summary>試合</summary>
            Game = 1,
        }
    }
}
