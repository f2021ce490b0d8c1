#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class CollectionWishlistFriendListInfoResponseGenerated : AbstractEntity, CollectionWishlistFriendListInfoResponseEntity, WithPageEntity
	{
		#region Field

		/// <summary>
		/// Null when the pager key is absent, so read it only after checking for null.
		/// </summary>
		private PagerData _pager;
		private System.Collections.Generic.List<UserCollectionWishlistDetailData> _userCollectionWishlistsWithUserInfo;
		private bool _isExistUnreadCollectionWishlist;

		#endregion

		#region Constructor

		public CollectionWishlistFriendListInfoResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ページャー
		/// </summary>
		[Newtonsoft.Json.JsonProperty("pager")]
		public virtual PagerData pager
		{
			get
			{
				return _pager;
			}
			set
			{
				_pager = value;
			}
		}
	
		/// <summary>
		/// ユーザーコレクション欲しいものリスト情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_collection_wishlists_with_user_info")]
		public virtual System.Collections.Generic.List<UserCollectionWishlistDetailData> userCollectionWishlistsWithUserInfo
		{
			get
			{
				return _userCollectionWishlistsWithUserInfo;
			}
			set
			{
				_userCollectionWishlistsWithUserInfo = value;
			}
		}
	
		/// <summary>
		/// 未読の欲しいものリストの有無
		/// </summary>
		[Newtonsoft.Json.JsonProperty("is_exist_unread_collection_wishlist")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool isExistUnreadCollectionWishlist
		{
			// Read through BoolConverter, the same converter the list-info response uses for the
			// same key.
			get
			{
				return _isExistUnreadCollectionWishlist;
			}
			set
			{
				_isExistUnreadCollectionWishlist = value;
			}
		}
	
		#endregion
	}
}
