/*
 * Extends UserGiftLargeData with an explanation string and a Merge that copies the shared gift
 * fields from another UserGiftLargeData.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public class UserGiftDetailDataGenerated : UserGiftLargeData, IdentifiableLongEntity, ProductEntity, UserGiftDetailDataEntity, UserGiftLargeDataEntity
    {

        private string _explanation;

        [JsonProperty("explanation", Required = Required.Default)]
        public virtual string explanation
        {
            get { 
                return this._explanation; 
            }
            set { 
                this._explanation = value;
            }
        }

        /// <summary>
        /// Copies id, productType, productNumber, amount, productParameters and expiredAt from
        /// data. explanation is not touched, and a null data throws NullReferenceException.
        /// </summary>
        public virtual void Merge(UserGiftLargeData data)
        {
            this.id = data.id;
            this.productType = data.productType;
            this.productNumber = data.productNumber;
            this.amount = data.amount;
            this.productParameters = data.productParameters;
            this.expiredAt = data.expiredAt;
        }
    }
}
