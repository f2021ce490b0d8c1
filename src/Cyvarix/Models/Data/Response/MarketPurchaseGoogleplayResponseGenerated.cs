/*
 * Holds the result of a market purchase through Google Play. It has the same three members and
 * keys as the App Store purchase response, but is a separate type with its own entity interface.
 */
using System;


using Cyvarix.Domains;
using Cyvarix.Models.Data.Response;
using Cyvarix.Util.DateTime;
using Cyvarix.Util.Exceptions;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response {
	/** 
	 * Class: MarketPurchaseGoogleplayResponseGenerated /n      
	 * POジェネレート /n
	 * マーケットGoogleplayアイテム購入 /n
	 * 
	 */
	 [Serializable]
public abstract class MarketPurchaseGoogleplayResponseGenerated : AbstractEntity, MarketPurchaseGoogleplayResponseEntity {

		#region implementation marketPurchaseGoogleplayResponse

		/// <summary>
		/// This is a plain int, 0 when gold is missing.
		/// </summary>
		[JsonProperty("gold")]
		public virtual int gold {
			get {
				return this._gold;
			} set {
				this._gold = value;
			}
		}

		/// <summary>
		/// This is nullable, so a response without market_item_id leaves no value rather than 0.
		/// </summary>
		[JsonProperty("market_item_id")]
		public virtual int? marketItemId {
			get {
				return this._marketItemId;
			} set {
				this._marketItemId = value;
			}
		}

		/// <summary>
		/// This is null when overflow_message is absent. The text is stored as received.
		/// </summary>
		[JsonProperty("overflow_message")]
		public virtual string overflowMessage {
			get {
				return this._overflowMessage;
			} set {
				this._overflowMessage = value;
			}
		}


		/* 更新対象外、継続 */
		private int _gold;

		/* 更新対象外、継続 */
		private int? _marketItemId;

		/* 更新対象外、継続 */
		private string _overflowMessage;

		#endregion
	} // MarketPurchaseGoogleplayResponseGenerated
} // Cyvarix.Models.Data.Response
