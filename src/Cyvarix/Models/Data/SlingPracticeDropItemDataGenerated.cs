/*
 * Holds one product-shaped reward read from JSON: a ProductType enum, a product number, an amount
 * and a ProductParameters object. Together these satisfy ProductEntity.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class SlingPracticeDropItemDataGenerated : AbstractEntity, ProductEntity, SlingPracticeDropItemDataEntity
	{
		[JsonProperty("product_type")]
		public virtual Const.ProductType productType { get; set; }
		[JsonProperty("product_number")]
		public virtual int productNumber { get; set; }
		[JsonProperty("amount")]
		public virtual int amount { get; set; }
		[JsonProperty("product_parameters")]
		public virtual ProductParameters productParameters { get; set; }
	}
}
