/*
 * A reward tied to a collection: the kind of product, which product, how many, extra product
 * parameters, and the id of its collection.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CollectionIncentiveData : AbstractEntity, CollectionIncentiveDataEntity
	{
		private int _id;
		/// <summary>
		/// productType and productNumber come from separate keys; this class does not check that
		/// they fit each other.
		/// </summary>
		private Const.ProductType _productType;
		private int _productNumber;
		private int _amount;
		/// <summary>
		/// productParameters is a nested object and is null when the key is absent.
		/// </summary>
		private ProductParameters _productParameters;
		private int _collectionId;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("product_type")]
		public virtual Const.ProductType productType
		{
			get { return _productType; }
			set { _productType = value; }
		}

		[JsonProperty("product_number")]
		public virtual int productNumber
		{
			get { return _productNumber; }
			set { _productNumber = value; }
		}

		[JsonProperty("amount")]
		public virtual int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		[JsonProperty("product_parameters")]
		public virtual ProductParameters productParameters
		{
			get { return _productParameters; }
			set { _productParameters = value; }
		}

		[JsonProperty("collection_id")]
		public virtual int collectionId
		{
			get { return _collectionId; }
			set { _collectionId = value; }
		}
	}
}
