/*
 * Response to a ping, holding a single tick value.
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
	 * Class: PingResponseGenerated /n      
	 * POジェネレート /n
	 * ping呼出レスポンス /n
	 */
	 [Serializable]
public abstract class PingResponseGenerated : AbstractEntity, PingResponseEntity {

		#region implementation pingResponse

		/// <summary>
		/// Because this is stored as a long, values beyond the int range fit. A missing tick reads
		/// as 0.
		/// </summary>
		[JsonProperty("tick")]
		public virtual long tick {
			get {
				return this._tick;
			} set {
				this._tick = value;
			}
		}


		/* 更新対象外、継続 */
		private long _tick;

		#endregion
	} // PingResponseGenerated
} // Cyvarix.Models.Data.Response
