/*
 * Holds the gold information response: the amount held, plus optional free and paid amounts, each
 * set by Newtonsoft.Json through a virtual property.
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
	 * Class: MarketGoldInformationResponseGenerated /n      
	 * POジェネレート /n
	 * ゴールド情報取得 /n
	 * 
	 */
	 [Serializable]
public abstract class MarketGoldInformationResponseGenerated : AbstractEntity, MarketGoldInformationResponseEntity {

		#region implementation marketGoldInformationResponse

		/// <summary>
		/// This is a plain int, so a missing having_amount reads as 0.
		/// </summary>
		[JsonProperty("having_amount")]
		public virtual int havingAmount {
			get {
				return this._havingAmount;
			} set {
				this._havingAmount = value;
			}
		}

		/// <summary>
		/// Like paid, this is nullable, so an absent or null key leaves no value instead of 0.
		/// Nothing here checks that free and paid add up to the held amount.
		/// </summary>
		[JsonProperty("free")]
		public virtual int? free {
			get {
				return this._free;
			} set {
				this._free = value;
			}
		}

		[JsonProperty("paid")]
		public virtual int? paid {
			get {
				return this._paid;
			} set {
				this._paid = value;
			}
		}


		/* 更新対象外、継続 */
		private int _havingAmount;

		/* 更新対象外、継続 */
		private int? _free;

		/* 更新対象外、継続 */
		private int? _paid;

		#endregion
	} // MarketGoldInformationResponseGenerated
} // Cyvarix.Models.Data.Response
