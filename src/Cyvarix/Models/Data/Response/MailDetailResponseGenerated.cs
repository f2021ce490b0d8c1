/*
 * Holds the detail of one inbox message together with the list of inbox categories, each set by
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
	 * Class: MailDetailResponseGenerated /n      
	 * POジェネレート /n
	 * お知らせ受信箱一覧の詳細 /n
	 * 
	 */
	 [Serializable]
public abstract class MailDetailResponseGenerated : AbstractEntity, MailDetailResponseEntity {

		#region implementation mailDetailResponse

		/// <summary>
		/// This is null when user_mail is absent.
		/// </summary>
		[JsonProperty("user_mail")]
		public virtual UserMailLargeData userMail {
			get {
				return this._userMail;
			} set {
				this._userMail = value;
			}
		}

		/// <summary>
		/// This uses the same key and element type as the inbox list response, so both deserialize
		/// categories the same way. It is null if the key is missing.
		/// </summary>
		[JsonProperty("user_mail_categories")]
		public virtual List<UserMailCategoryMinimumData> userMailCategories {
			get {
				return this._userMailCategories;
			} set {
				this._userMailCategories = value;
			}
		}


		/* 更新対象外、継続 */
		private UserMailLargeData _userMail;

		/* 更新対象外、継続 */
		private List<UserMailCategoryMinimumData> _userMailCategories;

		#endregion
	} // MailDetailResponseGenerated
} // Cyvarix.Models.Data.Response
