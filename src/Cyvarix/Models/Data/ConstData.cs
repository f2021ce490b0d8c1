/*
 * Game-wide limits and settings from one record: seven ints, each read from its snake_case key and
 * zero when that key is absent.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ConstData : AbstractEntity, ConstDataEntity
	{
		/// <summary>
		/// The wishlist, held-item, mail and item-sell limits are only stored here; this class
		/// enforces none of them.
		/// </summary>
		private int _collectionWishlistLimit;
		private int _itemHavingAmountLimit;
		private int _userMailMessageLimit;
		/// <summary>
		/// localPushRefreshInterval is a bare int, and the class attaches no time unit to it.
		/// </summary>
		private int _localPushRefreshInterval;
		private int _itemSellMaxCount;
		/// <summary>
		/// The banner id and the kick-out vote number are plain ints too, kept as read.
		/// </summary>
		private int _tapjoyBannerId;
		private int _teamKickoutVoteNum;

		[JsonProperty("collection_wishlist_limit")]
		public virtual int collectionWishlistLimit
		{
			get { return _collectionWishlistLimit; }
			set { _collectionWishlistLimit = value; }
		}

		[JsonProperty("item_having_amount_limit")]
		public virtual int itemHavingAmountLimit
		{
			get { return _itemHavingAmountLimit; }
			set { _itemHavingAmountLimit = value; }
		}

		[JsonProperty("user_mail_message_limit")]
		public virtual int userMailMessageLimit
		{
			get { return _userMailMessageLimit; }
			set { _userMailMessageLimit = value; }
		}

		[JsonProperty("local_push_refresh_interval")]
		public virtual int localPushRefreshInterval
		{
			get { return _localPushRefreshInterval; }
			set { _localPushRefreshInterval = value; }
		}

		[JsonProperty("item_sell_max_count")]
		public virtual int itemSellMaxCount
		{
			get { return _itemSellMaxCount; }
			set { _itemSellMaxCount = value; }
		}

		[JsonProperty("tapjoy_banner_id")]
		public virtual int tapjoyBannerId
		{
			get { return _tapjoyBannerId; }
			set { _tapjoyBannerId = value; }
		}

		[JsonProperty("team_kickout_vote_num")]
		public virtual int teamKickoutVoteNum
		{
			get { return _teamKickoutVoteNum; }
			set { _teamKickoutVoteNum = value; }
		}
	}
}
