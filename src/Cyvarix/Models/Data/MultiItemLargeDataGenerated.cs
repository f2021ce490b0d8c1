/*
 * Holds one row tied to a shop multi item through shopMultiItemId, with its own id, an amount and
 * two nullable item references, all mapped from JSON by Newtonsoft.Json.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class MultiItemLargeDataGenerated : AbstractEntity , IdentifiableEntity , MultiItemLargeDataEntity
	{
		int _id;
		
		int _shopMultiItemId;
		
		/// <summary>
		/// itemId and gameItemId are nullable, so a null or absent JSON value stays null instead of
		/// becoming 0; callers must check HasValue before using either.
		/// </summary>
		int? _itemId;
		
		int? _gameItemId;
		
		int _amount;
		
		[JsonProperty("id")]
		virtual public int id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
		
		[JsonProperty("shop_multi_item_id")]
		virtual public int shopMultiItemId {
			get {
				return _shopMultiItemId;
			}
			set {
				_shopMultiItemId = value;
			}
		}
		
		[JsonProperty("item_id")]
		virtual public int? itemId {
			get {
				return _itemId;
			}
			set {
				_itemId = value;
			}
		}
		
		[JsonProperty("game_item_id")]
		virtual public int? gameItemId {
			get {
				return _gameItemId;
			}
			set {
				_gameItemId = value;
			}
		}
		
		[JsonProperty("amount")]
		virtual public int amount {
			get {
				return _amount;
			}
			set {
				_amount = value;
			}
		}
	}
}
