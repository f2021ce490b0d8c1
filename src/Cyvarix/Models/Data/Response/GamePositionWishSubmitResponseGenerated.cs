/*
 * Abstract, serializable base for the response to submitting a position change. It holds a list of
 * position ids bound to the position_ids key.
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
	 * Class: GamePositionWishSubmitResponseGenerated /n      
	 * POジェネレート /n
	 * 選手のポジション変更 /n
	 * 
	 */
	 [Serializable]
public abstract class GamePositionWishSubmitResponseGenerated : AbstractEntity, GamePositionWishSubmitResponseEntity {

		#region implementation gamePositionWishSubmitResponse

		/// <summary>
		/// This has the same shape and key as the wish response but is a separate type bound to its
		/// own entity interface. When position_ids is absent, the list stays null rather than
		/// empty, so check it before iterating.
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
	} // GamePositionWishSubmitResponseGenerated
} // Cyvarix.Models.Data.Response
