/*
 * Abstract, serializable base for the response to a player's position change wish. It carries only
 * a list of position ids, which Newtonsoft.Json reads from the position_ids key.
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
	 * Class: GamePositionWishResponseGenerated /n      
	 * POジェネレート /n
	 * 選手のポジション変更希望 /n
	 * 
	 */
	 [Serializable]
public abstract class GamePositionWishResponseGenerated : AbstractEntity, GamePositionWishResponseEntity {

		#region implementation gamePositionWishResponse

		/// <summary>
		/// The getter hands back the stored list itself, not a copy, so a caller's edits change
		/// this response. A missing key leaves the list null.
		/// </summary>
		[JsonProperty("position_ids")]
		public virtual List<int> positionIds {
			get {
				return this._positionIds;
			} set {
				this._positionIds = value;
			}
		}



		/* 更新対象外、継続 */
		private List<int> _positionIds;

		#endregion
	} // GamePositionWishResponseGenerated
} // Cyvarix.Models.Data.Response
