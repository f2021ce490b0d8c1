/*
 * Holds the result of using a recovery item: the updated user, one player, and the single user
 * item that was consumed. Unlike the list-based responses, all three are single objects bound to
 * user, player and user_item.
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
	 * Class: LockerRecoveryItemConsumeResponseGenerated /n      
	 * POジェネレート /n
	 * 回復アイテム消費 /n
	 * 
	 */
	 [Serializable]
public abstract class LockerRecoveryItemConsumeResponseGenerated : AbstractEntity, LockerRecoveryItemConsumeResponseEntity {

		#region implementation lockerRecoveryItemConsumeResponse

		[JsonProperty("user")]
		public virtual UserLargeData user {
			get {
				return this._user;
			} set {
				this._user = value;
			}
		}

		/// <summary>
		/// This is null if player is absent. Nothing here requires the three values to be present
		/// together.
		/// </summary>
		[JsonProperty("player")]
		public virtual PlayerLargeData player {
			get {
				return this._player;
			} set {
				this._player = value;
			}
		}

		[JsonProperty("user_item")]
		public virtual UserItemLargeData userItem {
			get {
				return this._userItem;
			} set {
				this._userItem = value;
			}
		}


		/* 更新対象外、継続 */
		private UserLargeData _user;

		/* 更新対象外、継続 */
		private PlayerLargeData _player;

		/* 更新対象外、継続 */
		private UserItemLargeData _userItem;

		#endregion
	} // LockerRecoveryItemConsumeResponseGenerated
} // Cyvarix.Models.Data.Response
