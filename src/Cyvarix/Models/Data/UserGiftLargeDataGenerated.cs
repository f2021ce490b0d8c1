/*
 * Holds an abstract record of an id, a ProductType enum, a product number, an amount, a nested
 * ProductParameters object and an expiry time. Each is a virtual get/set that Newtonsoft.Json maps
 * by snake_case key. These six are exactly the fields that UserGiftDetailDataGenerated.Merge
 * copies.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserGiftLargeDataGenerated : AbstractEntity,  IdentifiableLongEntity, ProductEntity, UserGiftLargeDataEntity
    {

        private long _id;

        [JsonProperty("id", Required = Required.Default)]
        public virtual long id
        {
            get { 
                return this._id; 
            }
            set { 
                this._id = value;
            }
        }
        
        /// <summary>
        /// Enum read from product_type; an absent key leaves the enum's zero value.
        /// </summary>
        private Const.ProductType _productType;

        [JsonProperty("product_type", Required = Required.Default)]
        public virtual Const.ProductType productType
        {
            get { 
                return this._productType; 
            }
            set { 
                this._productType = value;
            }
        }
        
        /// <summary>
        /// Plain int from product_number; 0 when absent.
        /// </summary>
        private int _productNumber;

        [JsonProperty("product_number", Required = Required.Default)]
        public virtual int productNumber
        {
            get { 
                return this._productNumber; 
            }
            set { 
                this._productNumber = value;
            }
        }
        
        /// <summary>
        /// No check on sign or size, so 0 or a negative amount is stored as given.
        /// </summary>
        private int _amount;

        [JsonProperty("amount", Required = Required.Default)]
        public virtual int amount
        {
            get { 
                return this._amount; 
            }
            set { 
                this._amount = value;
            }
        }
        
        /// <summary>
        /// Nested object; null if product_parameters is missing.
        /// </summary>
        private ProductParameters _productParameters;

        [JsonProperty("product_parameters", Required = Required.Default)]
        public virtual ProductParameters productParameters
        {
            get { 
                return this._productParameters; 
            }
            set { 
                this._productParameters = value;
            }
        }
        
        private DateTime _expiredAt;

        /// <summary>
        /// Non-nullable, so a record without expired_at reads as DateTime.MinValue rather than
        /// null; the value goes through DateTimeConverter.
        /// </summary>
        [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        [JsonProperty("expired_at", Required = Required.Default)]
        public virtual DateTime expiredAt
        {
            get { 
                return this._expiredAt; 
            }
            set { 
                this._expiredAt = value;
            }
        }
    }
}
