/*
 * Describes one product granted by an event section: its id, a product type, a product number, an
 * amount and an extra ProductParameters object, each mapped to a snake_case JSON key. The total
 * point incentive record carries the same four product members, and both types implement
 * ProductEntity. Code that works through that interface can therefore read either one.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventSectionProductBaseGenerated : AbstractEntity, EventSectionProductBaseEntity, IdentifiableEntity, ProductEntity
    {
        private int _id;
        
        private Const.ProductType _productType;
        
        private int _productNumber;
        
        private int _amount;
        
        /// <summary>
        /// Holds a reference, so the getter hands back the same ProductParameters instance and
        /// changes made through it show here. It stays null when the JSON has no
        /// "product_parameters" key or gives null.
        /// </summary>
        private ProductParameters _productParameters;
        
        public EventSectionProductBaseGenerated()
        {
        }
        
        [JsonPropertyAttribute("id")]
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [JsonPropertyAttribute("product_type")]
        public virtual Const.ProductType productType
        {
            get
            {
                return this._productType;
            }
            set
            {
                this._productType = value;
            }
        }
        
        [JsonPropertyAttribute("product_number")]
        public virtual int productNumber
        {
            get
            {
                return this._productNumber;
            }
            set
            {
                this._productNumber = value;
            }
        }
        
        [JsonPropertyAttribute("amount")]
        public virtual int amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }
        
        [JsonPropertyAttribute("product_parameters")]
        public virtual ProductParameters productParameters
        {
            get
            {
                return this._productParameters;
            }
            set
            {
                this._productParameters = value;
            }
        }
    }
}
