/*
 * Adds to the generated raid data a PointType enum, whose single member BP equals 1, so raid
 * point-type codes can be compared by name.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// レイドの詳細情報＋BPなどの値を意味する
    /// </summary>
    [Serializable]
    public class RaidLargeData : RaidLargeDataGenerated
    {
    
        /// <summary>
        /// RaidLargeData.pointType
        /// </summary>
        public enum PointType
        {
            BP = 1,
        }
    }
}
