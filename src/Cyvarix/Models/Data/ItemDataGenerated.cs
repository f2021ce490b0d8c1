/*
 * Adds a category to ItemBase to form a full item record. Merge copies the seven ItemBase
 * properties from another ItemBase into this object and keeps category, so a category set earlier
 * survives the merge.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// アイテム
    /// </summary>
    [Serializable]
    public class ItemDataGenerated : ItemBase,
    IdentifiableEntity,
    ItemBaseEntity,
    ItemDataEntity
    {

        ItemData.Category _category;
        /// <summary>
        /// 分類
        /// </summary>
        [JsonProperty(PropertyName = "category")]
        public virtual ItemData.Category category
        {
            get { return _category; }
            set
            {
                _category = value;
            }
        }


        /// <summary>
        /// A null data throws NullReferenceException on the first property read, before id is
        /// changed.
        /// </summary>
        public virtual void Merge(ItemBase data)
        {
            this.id = data.id;
            this.name = data.name;
            this.type = data.type;
            this.shortExplanation = data.shortExplanation;
            this.explanation = data.explanation;
            this.expiredAt = data.expiredAt;
            this.saleCoin = data.saleCoin;
        }
    }
}
