using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// トップ画面におけるヘッダーセリフの一行データ
    /// </summary>
    [Serializable]
    public class HeaderSerifData : HeaderSerifDataGenerated
    {
        /// <summary>
        /// ヘッダーセリフのType
        /// </summary>
        public enum Type
        {
            /// <summary>ログインボーナス</summary>
            LoginBonus = 1,
    
            /// <summary>図鑑</summary>
            Collection = 2,
        }
    }
}
