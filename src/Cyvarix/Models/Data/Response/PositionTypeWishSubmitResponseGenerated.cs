/*
 * Response to submitting a starting position wish, holding the position type read from
 * position_type.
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
	 * Class: PositionTypeWishSubmitResponseGenerated /n      
	 * POジェネレート /n
	 * ポジション先発希望POST /n
	 * 
	 */
	 [Serializable]
public abstract class PositionTypeWishSubmitResponseGenerated : AbstractEntity, PositionTypeWishSubmitResponseEntity {

		#region implementation positionTypeWishSubmitResponse

		/// <summary>
		/// This is a plain int with no range check. A missing key yields 0, which cannot be told
		/// apart from a 0 that was sent.
		/// </summary>
		[JsonProperty("position_type")]
		public virtual int positionType {
			get {
				return this._positionType;
			} set {
				this._positionType = value;
			}
		}


		/* 更新対象外、継続 */
		private int _positionType;

		#endregion
	} // PositionTypeWishSubmitResponseGenerated
} // Cyvarix.Models.Data.Response
