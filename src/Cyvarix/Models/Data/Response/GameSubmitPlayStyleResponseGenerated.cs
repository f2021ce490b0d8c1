/*
 * Response to setting a member's play style, holding only the chosen play style id read from
 * play_style_id.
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
	 * Class: GameSubmitPlayStyleResponseGenerated /n      
	 * POジェネレート /n
	 * メンバーのプレイスタイル設定 /n
	 * 
	 */
	 [Serializable]
public abstract class GameSubmitPlayStyleResponseGenerated : AbstractEntity, GameSubmitPlayStyleResponseEntity {

		#region implementation gameSubmitPlayStyleResponse

		/// <summary>
		/// As a plain int this defaults to 0 when the key is missing, so 0 cannot be told apart
		/// from no value.
		/// </summary>
		[JsonProperty("play_style_id")]
		public virtual int playStyleId {
			get {
				return this._playStyleId;
			} set {
				this._playStyleId = value;
			}
		}


		/* 更新対象外、継続 */
		private int _playStyleId;

		#endregion
	} // GameSubmitPlayStyleResponseGenerated
} // Cyvarix.Models.Data.Response
