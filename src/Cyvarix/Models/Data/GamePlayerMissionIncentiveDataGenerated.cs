/*
 * Holds one mission reward entry: the product fields of ProductEntity plus the mission it belongs
 * to and whether that mission is cleared. The class is abstract and has virtual pass-through
 * properties. isClear is read and written through BoolConverter rather than Newtonsoft's default
 * boolean handling.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GamePlayerMissionIncentiveDataGenerated : AbstractEntity, GamePlayerMissionIncentiveDataEntity, ProductEntity{
		private Const.ProductType _productType;
		private int _productNumber;
		private int _amount;
		private ProductParameters _productParameters;
		/// <summary>
		/// gameMissionId refers to a mission by its id; nothing here checks that a matching mission
		/// exists.
		/// </summary>
		private int _gameMissionId;
		/// <summary>
		/// The flag stays false when its key is absent, because the converter only runs for keys
		/// that are present.
		/// </summary>
		private bool _isClear;
		public GamePlayerMissionIncentiveDataGenerated(){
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

		[JsonProperty("game_mission_id")] 
		virtual public int gameMissionId{
			get {
				return _gameMissionId;
			}
			set {
				_gameMissionId = value;
			}
		}

		[JsonProperty("is_clear")] 
		[JsonConverter(typeof(BoolConverter))]
		virtual public bool isClear{
			get {
				return _isClear;
			}
			set {
				_isClear = value;
			}
		}

	}
}
