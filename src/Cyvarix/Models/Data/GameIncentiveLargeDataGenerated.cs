/*
 * Holds one incentive entry read from JSON: an id plus the product fields that ProductEntity
 * exposes (type, number, amount and parameters). Each property is a virtual pass-through to a
 * private field, with a snake_case key given by JsonProperty. The class is abstract, so instances
 * only come from a subclass.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GameIncentiveLargeDataGenerated : AbstractEntity, GameIncentiveLargeDataEntity, IdentifiableEntity, ProductEntity{
		/// <summary>
		/// No setter checks its value. A key missing from the JSON leaves its field at the default,
		/// for example 0 for id, productNumber and amount.
		/// </summary>
		private int _id;
		private Const.ProductType _productType;
		private int _productNumber;
		private int _amount;
		private ProductParameters _productParameters;
		public GameIncentiveLargeDataGenerated(){
		}
        	

		[JsonProperty("id")] 
		virtual public int id{
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}

		[JsonProperty("product_type")] 
		virtual public Const.ProductType productType{
			get {
				return _productType;
			}
			set {
				_productType = value;
			}
		}

		[JsonProperty("product_number")] 
		virtual public int productNumber{
			get {
				return _productNumber;
			}
			set {
				_productNumber = value;
			}
		}

		[JsonProperty("amount")] 
		virtual public int amount{
			get {
				return _amount;
			}
			set {
				_amount = value;
			}
		}

		[JsonProperty("product_parameters")] 
		virtual public ProductParameters productParameters{
			get {
				return _productParameters;
			}
			set {
				_productParameters = value;
			}
		}

	}
}
