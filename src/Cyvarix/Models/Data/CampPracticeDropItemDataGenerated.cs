/*
 * Describes one product entry (a product type enum, a product number, an amount and a parameters
 * object) read by Newtonsoft.Json from "product_type", "product_number", "amount" and
 * "product_parameters". Each virtual property only gets or sets its private field, with no range
 * checks, so an amount of 0 or a negative amount is kept as received.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CampPracticeDropItemDataGenerated : AbstractEntity, 
        CampPracticeDropItemDataEntity, ProductEntity
    {
        /// <summary>
        /// Enum field; when the key is absent it keeps the enum's zero value.
        /// </summary>
        private Const.ProductType _productType;

        private int _productNumber;

        private int _amount;

        /// <summary>
        /// Reference field that stays null when "product_parameters" is absent or null in the
        /// payload.
        /// </summary>
        private ProductParameters _productParameters;


        public CampPracticeDropItemDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("product_type")]
        public virtual Const.ProductType productType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        [Newtonsoft.Json.JsonProperty("product_number")]
        public virtual int productNumber
        {
            get { return _productNumber; }
            set { _productNumber = value; }
        }

        [Newtonsoft.Json.JsonProperty("amount")]
        public virtual int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        [Newtonsoft.Json.JsonProperty("product_parameters")]
        public virtual ProductParameters productParameters
        {
            get { return _productParameters; }
            set { _productParameters = value; }
        }


    }
}
