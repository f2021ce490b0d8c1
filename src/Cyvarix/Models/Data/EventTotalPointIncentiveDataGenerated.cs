/*
 * Describes one reward: the product type, number and amount granted, optional ProductParameters, a
 * section id read from "event_total_point_section_id", and a flag read from "is_valuable". The
 * section id is a plain int. No lookup happens here, so an id that matches no section goes
 * undetected by this class. Like the event section product record, it implements ProductEntity, so
 * both can be handled through that interface.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventTotalPointIncentiveDataGenerated : AbstractEntity, EventTotalPointIncentiveDataEntity, ProductEntity
    {
        private Const.ProductType _productType;
        
        private int _productNumber;
        
        private int _amount;
        
        /// <summary>
        /// The getter returns the stored object itself, not a copy, and null when none was read.
        /// </summary>
        private ProductParameters _productParameters;
        
        private int _eventTotalPointSectionId;
        
        private bool _isValuable;
        
        public EventTotalPointIncentiveDataGenerated()
        {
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
        
        [JsonPropertyAttribute("event_total_point_section_id")]
        public virtual int eventTotalPointSectionId
        {
            get
            {
                return this._eventTotalPointSectionId;
            }
            set
            {
                this._eventTotalPointSectionId = value;
            }
        }
        
        /// <summary>
        /// The flag is read through BoolConverter rather than Json.NET's built-in bool handling, so
        /// the accepted wire forms are those that converter supports. An absent key leaves it
        /// false.
        /// </summary>
        [JsonPropertyAttribute("is_valuable")]
        [JsonConverterAttribute(typeof(BoolConverter))]
        public virtual bool isValuable
        {
            get
            {
                return this._isValuable;
            }
            set
            {
                this._isValuable = value;
            }
        }
    }
}
