/*
 * Extends the generated story serif data with a Type enum telling an entry apart as Serif (1) or
 * Item (2).
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// ストーリーセリフデータ拡張版
    /// </summary>
    public class StorySerifLargeData : StorySerifLargeDataGenerated
    {
        public enum Type
        {
            /// <summary>セリフ</summary>
            Serif = 1,
    
            /// <summary>アイテム</summary>
            Item = 2,
        }
    }
}
