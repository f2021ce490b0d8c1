/*
 * Response for the invitation reward info, holding only the invited count.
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
	 * Class: InvitedInfoResponseGenerated /n      
	 * POジェネレート /n
	 * 招待経過報酬受取情報レスポンスのエンティティクラス /n
	 */
	 [Serializable]
public abstract class InvitedInfoResponseGenerated : AbstractEntity, InvitedInfoResponseEntity {

		#region implementation invitedInfoResponse

		/*
		 *招待人数
		 * * @link invitedCount
		*/

		[JsonProperty("invited_count")]
		public virtual int invitedCount {
			// invited_count is an int, so a missing key gives 0. The setter also accepts negative
			// values without any check.
			get {
				return this._invitedCount;
			} set {
				this._invitedCount = value;
			}
		}


		/* 更新対象外、継続 */
		private int _invitedCount;

		#endregion
	} // InvitedInfoResponseGenerated
} // Cyvarix.Models.Data.Response
