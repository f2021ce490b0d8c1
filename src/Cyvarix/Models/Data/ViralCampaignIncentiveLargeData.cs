using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// ViralCampaignIncentiveの大きめのデータ
    /// </summary>
    [Serializable]
    public class ViralCampaignIncentiveLargeData : ViralCampaignIncentiveLargeDataGenerated
    {
        /// <summary>
        /// 対象者
        /// </summary>
        public enum TargetType
        {
            /// <summary>何もしていない人</summary>
            None = 0,
    
            /// <summary>紹介した人</summary>
            Founder = 1,
    
            /// <summary>紹介された人</summary>
            TeamMember = 2,
        }
    }
}
