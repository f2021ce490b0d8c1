/*
 * Holds one incentive entry with the same four values as the drop item record: product type,
 * product number, amount and a parameters object, mapped from the same snake_case keys. The
 * properties are plain virtual accessors over private fields, so subclasses can override them and
 * nothing validates the values.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CampPracticeIncentiveDataGenerated : AbstractEntity, 
        CampPracticeIncentiveDataEntity, ProductEntity
    {
        /// <summary>
        /// Enum field; an absent key leaves it at the enum's zero value.
        /// </summary>
        private Const.ProductType _productType;

        private int _productNumber;

        private int _amount;

        /// <summary>
        /// Stays null unless the payload includes "product_parameters" with an object.
        /// </summary>
        private ProductParameters _productParameters;


        public CampPracticeIncentiveDataGenerated()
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
