/*
 * Holds one SNS share incentive: the product fields of ProductEntity plus an image number. Like
 * the other incentive types here, it is abstract, has virtual pass-through properties and does no
 * validation.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GameSnsShareIncentiveMinimumDataGenerated : AbstractEntity, GameSnsShareIncentiveMinimumDataEntity, ProductEntity{
		private Const.ProductType _productType;
		private int _productNumber;
		/// <summary>
		/// amount has no bound check, so a zero or negative amount from JSON is stored as given.
		/// </summary>
		private int _amount;
		private ProductParameters _productParameters;
		/// <summary>
		/// imageNumber is a plain int here, so a missing key reads as 0 rather than null, unlike
		/// the nullable imageNumber of the mission data.
		/// </summary>
		private int _imageNumber;
		public GameSnsShareIncentiveMinimumDataGenerated(){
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

		[JsonProperty("image_number")] 
		virtual public int imageNumber{
			get {
				return _imageNumber;
			}
			set {
				_imageNumber = value;
			}
		}

	}
}
