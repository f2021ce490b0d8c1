/*
 * Holds one page of the gift list: the pager state and the user's gift details. The class
 * implements WithPageEntity alongside its own entity interface.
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
	 * Class: GiftListResponseGenerated /n      
	 * POジェネレート /n
	 * プレゼント一覧取得 /n
	 * 
	 */
	 [Serializable]
public abstract class GiftListResponseGenerated : AbstractEntity, GiftListResponseEntity, WithPageEntity {

		#region implementation giftListResponse

		/// <summary>
		/// This is null when pager is absent from the JSON.
		/// </summary>
		[JsonProperty("pager")]
		public virtual PagerData pager {
			get {
				return this._pager;
			} set {
				this._pager = value;
			}
		}

		/// <summary>
		/// This is null when user_gifts is missing and an empty list for an empty array. The getter
		/// returns the stored instance.
		/// </summary>
		[JsonProperty("user_gifts")]
		public virtual List<UserGiftDetailData> userGifts {
			get {
				return this._userGifts;
			} set {
				this._userGifts = value;
			}
		}


		/* 更新対象外、継続 */
		private PagerData _pager;

		/* 更新対象外、継続 */
		private List<UserGiftDetailData> _userGifts;

		#endregion
	} // GiftListResponseGenerated
} // Cyvarix.Models.Data.Response
