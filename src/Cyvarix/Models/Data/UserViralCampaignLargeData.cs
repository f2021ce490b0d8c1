using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// UserViralCampaignの大きめのデータ
    /// </summary>
    public class UserViralCampaignLargeData : UserViralCampaignLargeDataGenerated
    {
        /// <summary>
        /// UserViralCampaignStatusの定義
        /// </summary>
        public enum Status
        {
            /// <summary>未達成</summary>
            None = 0,
    
            /// <summary>招待した人数が0</summary>
            Progress = 1,
    
            /// <summary>達成済み</summary>
            Achieved = 2,
    
            /// <summary>辞退済み</summary>
            Waive = 3,
        }
    }
}
