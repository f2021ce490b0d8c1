/*
 * Abstract base for one top-level help entry, holding its ID, sort position, title and image
 * number from JSON. It implements SortableEntity alongside HelpSectionDataGenerated, which carries
 * a matching helpId property.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ヘルプ
    /// </summary>
    [Serializable]
    public abstract class HelpDataGenerated : AbstractEntity,
    HelpDataEntity,
    IdentifiableEntity,
    SortableEntity
    {

        int _id;
        /// <summary>
        /// ヘルプID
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
        /// Nothing here sorts. Ties and gaps in sortOrder are kept as given, and the order among
        /// equal values depends on whatever code sorts the list.
        /// </summary>
        int _sortOrder;
        /// <summary>
        /// ヘルプの項目の順番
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

        string _title;
        /// <summary>
        /// 大項目のタイトル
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

        /// <summary>
        /// A plain int; a missing image_number key leaves 0.
        /// </summary>
        int _imageNumber;
        /// <summary>
        /// 画像番号
        /// </summary>
        [JsonProperty(PropertyName = "image_number")]
        public virtual int imageNumber
        {
            get { return _imageNumber; }
            set
            {
                _imageNumber = value;
            }
        }


    }
}
