/*
 * Holds the inbox list: a summary record for each message plus the inbox categories, each bound to
 * its JSON key by Newtonsoft.Json.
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
	 * Class: MailListResponseGenerated /n      
	 * POジェネレート /n
	 * お知らせ受信箱一覧の定型文 /n
	 * 
	 */
	 [Serializable]
public abstract class MailListResponseGenerated : AbstractEntity, MailListResponseEntity {

		#region implementation mailListResponse

		/// <summary>
		/// This uses the minimum message type rather than the large one the detail response holds.
		/// It is null when user_mails is absent.
		/// </summary>
		[JsonProperty("user_mails")]
		public virtual List<UserMailMinimumData> userMails {
			get {
				return this._userMails;
			} set {
				this._userMails = value;
			}
		}

		/// <summary>
		/// The list instance is returned as stored, so changes made by callers affect this object.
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
		private List<UserMailMinimumData> _userMails;

		/* 更新対象外、継続 */
		private List<UserMailCategoryMinimumData> _userMailCategories;

		#endregion
	} // MailListResponseGenerated
} // Cyvarix.Models.Data.Response
