/*
 * Deserializes a reply carrying a user with items, game items, avatar parts, extensions and
 * players, plus invitation data: an incentive, an inviter code and two flags. Each virtual
 * property reads and writes its own private field, and JsonProperty binds it to a snake_case key.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public class ByUserCodeResponse : AbstractEntity, ByUserCodeResponseEntity
	{
		/// <summary>
		/// These fields stay null when the reply omits their key, so code that reads the lists must
		/// allow for that.
		/// </summary>
		private List<UserItemLargeData> _userItems;
		private List<UserGameItemLargeData> _userGameItems;
		private List<UserAvatarPartData> _userAvatarParts;
		private List<UserExtensionLargeData> _userExtensions;
		private UserLargeData _user;
		private List<PlayerLargeData> _players;
		private bool _isOverflow;
		private InvitationCampaignIncentiveNormalData _incentive;
		private string _inviterCode;
		private bool _sentToGiftBox;

		[JsonProperty("user_items")]
		public virtual List<UserItemLargeData> userItems
		{
			get { return _userItems; }
			set { _userItems = value; }
		}

		[JsonProperty("user_game_items")]
		public virtual List<UserGameItemLargeData> userGameItems
		{
			get { return _userGameItems; }
			set { _userGameItems = value; }
		}

		[JsonProperty("user_avatar_parts")]
		public virtual List<UserAvatarPartData> userAvatarParts
		{
			get { return _userAvatarParts; }
			set { _userAvatarParts = value; }
		}

		[JsonProperty("user_extensions")]
		public virtual List<UserExtensionLargeData> userExtensions
		{
			get { return _userExtensions; }
			set { _userExtensions = value; }
		}

		[JsonProperty("user")]
		public virtual UserLargeData user
		{
			get { return _user; }
			set { _user = value; }
		}

		[JsonProperty("players")]
		public virtual List<PlayerLargeData> players
		{
			get { return _players; }
			set { _players = value; }
		}

		/// <summary>
		/// BoolConverter lets is_overflow arrive as 0/1 or true/false. A null or a missing key
		/// leaves false, and serializing writes 1 or 0.
		/// </summary>
		[JsonProperty("is_overflow")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool isOverflow
		{
			get { return _isOverflow; }
			set { _isOverflow = value; }
		}

		[JsonProperty("incentive")]
		public virtual InvitationCampaignIncentiveNormalData incentive
		{
			get { return _incentive; }
			set { _incentive = value; }
		}

		[JsonProperty("inviter_code")]
		public virtual string inviterCode
		{
			get { return _inviterCode; }
			set { _inviterCode = value; }
		}

		/// <summary>
		/// This flag is handled the same way as isOverflow: any non-zero number reads as true.
		/// </summary>
		[JsonProperty("sent_to_gift_box")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool sentToGiftBox
		{
			get { return _sentToGiftBox; }
			set { _sentToGiftBox = value; }
		}
	}
}
