/*
 * Abstract base for one help section: its own ID and sort position, the helpId of the help entry
 * it sits under, a title, body text and an anchor name, all read from JSON keys. Values are kept
 * exactly as received, so the body text is not trimmed or formatted here. Any of the strings may
 * be null.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ヘルプ項目
    /// </summary>
    [Serializable]
    public abstract class HelpSectionDataGenerated : AbstractEntity,
    HelpSectionDataEntity,
    IdentifiableEntity,
    SortableEntity
    {

        int _id;
        /// <summary>
        /// ヘルプ項目ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public virtual int id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Orders sections relative to one another. Nothing in this class groups them by helpId
        /// before any sorting happens.
        /// </summary>
        int _sortOrder;
        /// <summary>
        /// ヘルプ項目の順番
        /// </summary>
        [JsonProperty(PropertyName = "sort_order")]
        public virtual int sortOrder
        {
            get { return _sortOrder; }
            set
            {
                _sortOrder = value;
            }
        }

        /// <summary>
        /// A plain int with no reference check, so a section whose helpId matches no
        /// HelpDataGenerated id is still stored.
        /// </summary>
        int _helpId;
        /// <summary>
        /// ヘルプのID
        /// </summary>
        [JsonProperty(PropertyName = "help_id")]
        public virtual int helpId
        {
            get { return _helpId; }
            set
            {
                _helpId = value;
            }
        }

        string _title;
        /// <summary>
        /// 小項目のタイトル
        /// </summary>
        [JsonProperty(PropertyName = "title")]
        public virtual string title
        {
            get { return _title; }
            set
            {
                _title = value;
            }
        }

        string _body;
        /// <summary>
        /// 本文
        /// </summary>
        [JsonProperty(PropertyName = "body")]
        public virtual string body
        {
            get { return _body; }
            set
            {
                _body = value;
            }
        }

        /// <summary>
        /// Stored as an opaque string; nothing in this class resolves it to a position or checks
        /// that it is unique.
        /// </summary>
        string _anchorName;
        /// <summary>
        /// アンカー
        /// </summary>
        [JsonProperty(PropertyName = "anchor_name")]
        public virtual string anchorName
        {
            get { return _anchorName; }
            set
            {
                _anchorName = value;
            }
        }


    }
}
