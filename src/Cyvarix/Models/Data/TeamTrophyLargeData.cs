using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamTrophyの大きめのデータ
    /// </summary>
    public class TeamTrophyLargeData : TeamTrophyLargeDataGenerated
    {
        /// <summary>
        /// TeamTrophyTypeの定義
        /// </summary>
        public enum TrophyType
        {
            /** 甲子園優勝 */
            KoshienVictory = 2001,
    
            /** 甲子園出場 */
            KoshienParticipation = 2002,
    
            /** チーム称号 */
            TeamTrophy = 2003,
        }
    }
}
