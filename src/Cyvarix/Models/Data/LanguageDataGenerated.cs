/*
 * Abstract base describing one supported language: a locale code, a system language name and a
 * display name, all strings read from JSON. The class only stores the three strings. It does no
 * lookup or comparison against the device language, and any of the strings may be null.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// 言語を表すデータ
    /// </summary>
    [Serializable]
    public abstract class LanguageDataGenerated : AbstractEntity,
    LanguageDataEntity
    {

        string _locale;
        /// <summary>
        /// ロケールコード
        /// </summary>
        [JsonProperty(PropertyName = "locale")]
        public virtual string locale
        {
            get { return _locale; }
            set
            {
                _locale = value;
            }
        }

        /// <summary>
        /// Nothing in this class compares this value with anything; it is held as received.
        /// </summary>
        string _systemLanguageName;
        /// <summary>
        /// システム用の言語名。Unityの言語判別ロジックをデータとして持つために使用
        /// </summary>
        [JsonProperty(PropertyName = "system_language_name")]
        public virtual string systemLanguageName
        {
            get { return _systemLanguageName; }
            set
            {
                _systemLanguageName = value;
            }
        }

        /// <summary>
        /// Kept apart from locale, so changing the shown text never changes the locale code.
        /// </summary>
        string _displayName;
        /// <summary>
        /// UIで表示する用の言語名
        /// </summary>
        [JsonProperty(PropertyName = "display_name")]
        public virtual string displayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
            }
        }


    }
}
