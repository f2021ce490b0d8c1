/*
 * Holds an abstract record of a raw int category_type and a has_unread flag, both mapped by
 * Newtonsoft.Json through plain virtual get/set properties.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserMailCategoryMinimumDataGenerated : AbstractEntity, MailCategoryTypeEntity, UserMailCategoryMinimumDataEntity
    {

        /// <summary>
        /// An int rather than an enum, so any number from the JSON is kept; 0 when absent.
        /// </summary>
        private int _categoryType;

        [JsonProperty("category_type", Required = Required.Default)]
        public virtual int categoryType
        {
            get { 
                return this._categoryType; 
            }
            set { 
                this._categoryType = value;
            }
        }
        
        private bool _hasUnread;

        /// <summary>
        /// Read through BoolConverter; false when has_unread is absent.
        /// </summary>
        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("has_unread", Required = Required.Default)]
        public virtual bool hasUnread
        {
            get { 
                return this._hasUnread; 
            }
            set { 
                this._hasUnread = value;
            }
        }
    }
}
