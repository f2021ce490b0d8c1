/*
 * Response to a login, holding the session string read from the session key.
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
	 * Class: LoginResponseGenerated /n      
	 * POジェネレート /n
	 * ログインのレスポンス /n
	 */
	 [Serializable]
public abstract class LoginResponseGenerated : AbstractEntity, LoginResponseEntity {

		#region implementation loginResponse

		/// <summary>
		/// The string is stored as received, with no trimming or validation, and is null when the
		/// key is missing.
		/// </summary>
		[JsonProperty("session")]
		public virtual string session {
			get {
				return this._session;
			} set {
				this._session = value;
			}
		}


		/* 更新対象外、継続 */
		private string _session;

		#endregion
	} // LoginResponseGenerated
} // Cyvarix.Models.Data.Response
