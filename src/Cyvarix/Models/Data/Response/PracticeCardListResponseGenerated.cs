/*
 * Holds the practice card list: the user's items and the card result history, each set by
 * Newtonsoft.Json through a virtual property.
 */
using System;

using System.Collections.Generic;

using Cyvarix.Domains;
using Cyvarix.Models.Data.Response;
using Cyvarix.Util.DateTime;
using Cyvarix.Util.Exceptions;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response {
	/** 
	 * Class: PracticeCardListResponseGenerated /n      
	 * POジェネレート /n
	 * 練習カード一覧取得 /n
	 * 
	 */
	 [Serializable]
public abstract class PracticeCardListResponseGenerated : AbstractEntity, PracticeCardListResponseEntity {

		#region implementation practiceCardListResponse

		/// <summary>
		/// This is null when user_items is absent. The getter returns the stored list, so edits by
		/// callers change this object.
		/// </summary>
		[JsonProperty("user_items")]
		public virtual List<UserItemLargeData> userItems {
			get {
				return this._userItems;
			} set {
				this._userItems = value;
			}
		}

		/// <summary>
		/// This is a single history object, null if card_result_history is missing.
		/// </summary>
		[JsonProperty("card_result_history")]
		public virtual PracticeCardResultHistoryData cardResultHistory {
			get {
				return this._cardResultHistory;
			} set {
				this._cardResultHistory = value;
			}
		}


		/* 更新対象外、継続 */
		private List<UserItemLargeData> _userItems;

		/* 更新対象外、継続 */
		private PracticeCardResultHistoryData _cardResultHistory;

		#endregion
	} // PracticeCardListResponseGenerated
} // Cyvarix.Models.Data.Response
