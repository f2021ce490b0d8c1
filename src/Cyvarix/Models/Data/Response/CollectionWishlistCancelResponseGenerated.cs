#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Response to cancelling a wishlist entry; same shape and JSON key as the add response.
	/// </summary>
	[System.Serializable]
	public abstract class CollectionWishlistCancelResponseGenerated : AbstractEntity, CollectionWishlistCancelResponseEntity
	{
		#region Field

		private UserCollectionWishlistLargeData _userCollectionWishlist;

		#endregion

		#region Constructor

		public CollectionWishlistCancelResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザーコレクション欲しいものリスト登録情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_collection_wishlist")]
		public virtual UserCollectionWishlistLargeData userCollectionWishlist
		{
			get
			{
				return _userCollectionWishlist;
			}
			set
			{
				_userCollectionWishlist = value;
			}
		}
	
		#endregion
	}
}
