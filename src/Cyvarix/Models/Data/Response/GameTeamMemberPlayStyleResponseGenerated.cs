/*
 * Response for the member play style change screen, carrying the user's play styles as one list
 * bound to the user_play_styles key.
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
	 * Class: GameTeamMemberPlayStyleResponseGenerated /n      
	 * POジェネレート /n
	 * メンバーのプレイスタイル変更画面 /n
	 * 
	 */
	 [Serializable]
public abstract class GameTeamMemberPlayStyleResponseGenerated : AbstractEntity, GameTeamMemberPlayStyleResponseEntity {

		#region implementation gameTeamMemberPlayStyleResponse

		/// <summary>
		/// The getter returns the stored list instance, so callers that add or remove entries
		/// change this object. It is null if the key was absent.
		/// </summary>
		[JsonProperty("user_play_styles")]
		public virtual List<UserPlayStyleData> userPlayStyles {
			get {
				return this._userPlayStyles;
			} set {
				this._userPlayStyles = value;
			}
		}


		/* 更新対象外、継続 */
		private List<UserPlayStyleData> _userPlayStyles;

		#endregion
	} // GameTeamMemberPlayStyleResponseGenerated
} // Cyvarix.Models.Data.Response
