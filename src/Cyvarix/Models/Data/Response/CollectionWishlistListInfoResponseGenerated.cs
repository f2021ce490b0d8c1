#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class CollectionWishlistListInfoResponseGenerated : AbstractEntity, CollectionWishlistListInfoResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<UserCollectionWishlistLargeData> _userCollectionWishlists;
		private bool _isExistUnreadCollectionWishlist;

		#endregion

		#region Constructor

		public CollectionWishlistListInfoResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザーコレクション欲しいものリスト情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_collection_wishlists")]
		public virtual System.Collections.Generic.List<UserCollectionWishlistLargeData> userCollectionWishlists
		{
			get
			{
				return _userCollectionWishlists;
			}
			set
			{
				_userCollectionWishlists = value;
			}
		}
	
		/// <summary>
		/// 未読の欲しいものリストの有無
		/// </summary>
		[Newtonsoft.Json.JsonProperty("is_exist_unread_collection_wishlist")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool isExistUnreadCollectionWishlist
		{
			// Same JSON key and converter as the friend-list wishlist response. An absent key
			// leaves the flag false.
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
