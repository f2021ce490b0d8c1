/*
 * Carries the result of receiving several gifts at once: granted items, game items, avatar parts,
 * extensions and players, the updated user, an overflow flag, and the gift records that were
 * received. Like the SNS share reward response it implements ProductReceivableEntity, and its
 * first seven members match that response's names and keys. Newtonsoft.Json sets each private
 * field through its virtual property.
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
	 * Class: GiftReceiveMultiResponseGenerated /n      
	 * POジェネレート /n
	 * プレゼントの複数受け取り /n
	 * 
	 */
	 [Serializable]
public abstract class GiftReceiveMultiResponseGenerated : AbstractEntity, ProductReceivableEntity, GiftReceiveMultiResponseEntity {

		#region implementation giftReceiveMultiResponse

		/// <summary>
		/// Each list is stored and returned as the same instance, and is null when its key is
		/// missing.
		/// </summary>
		[JsonProperty("user_items")]
		public virtual List<UserItemLargeData> userItems {
			get {
				return this._userItems;
			} set {
				this._userItems = value;
			}
		}

		[JsonProperty("user_game_items")]
		public virtual List<UserGameItemLargeData> userGameItems {
			get {
				return this._userGameItems;
			} set {
				this._userGameItems = value;
			}
		}

		[JsonProperty("user_avatar_parts")]
		public virtual List<UserAvatarPartData> userAvatarParts {
			get {
				return this._userAvatarParts;
			} set {
				this._userAvatarParts = value;
			}
		}

		[JsonProperty("user_extensions")]
		public virtual List<UserExtensionLargeData> userExtensions {
			get {
				return this._userExtensions;
			} set {
				this._userExtensions = value;
			}
		}

		[JsonProperty("user")]
		public virtual UserLargeData user {
			get {
				return this._user;
			} set {
				this._user = value;
			}
		}

		[JsonProperty("players")]
		public virtual List<PlayerLargeData> players {
			get {
				return this._players;
			} set {
				this._players = value;
			}
		}

		/// <summary>
		/// This is read through the custom BoolConverter. Without the is_overflow key the field
		/// keeps its default of false.
		/// </summary>
		[JsonConverter(typeof(BoolConverter))]
		[JsonProperty("is_overflow")]
		public virtual bool isOverflow {
			get {
				return this._isOverflow;
			} set {
				this._isOverflow = value;
			}
		}

		/// <summary>
		/// This is the one member not shared with the SNS share reward response. It is null if
		/// received_user_gifts is absent and an empty list if the array is empty.
		/// </summary>
		[JsonProperty("received_user_gifts")]
		public virtual List<UserGiftLargeData> receivedUserGifts {
			get {
				return this._receivedUserGifts;
			} set {
				this._receivedUserGifts = value;
			}
		}


		/* 更新対象外、継続 */
		private List<UserItemLargeData> _userItems;

		/* 更新対象外、継続 */
		private List<UserGameItemLargeData> _userGameItems;

		/* 更新対象外、継続 */
		private List<UserAvatarPartData> _userAvatarParts;

		/* 更新対象外、継続 */
		private List<UserExtensionLargeData> _userExtensions;

		/* 更新対象外、継続 */
		private UserLargeData _user;

		/* 更新対象外、継続 */
		private List<PlayerLargeData> _players;

		/* 更新対象外、継続 */
		private bool _isOverflow;

		/* 更新対象外、継続 */
		private List<UserGiftLargeData> _receivedUserGifts;

		#endregion
	} // GiftReceiveMultiResponseGenerated
} // Cyvarix.Models.Data.Response
