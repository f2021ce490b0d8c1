#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Response to adding a wishlist entry; carries only the resulting registration record, null if
	/// the key is missing.
	/// </summary>
	[System.Serializable]
	public abstract class CollectionWishlistAddResponseGenerated : AbstractEntity, CollectionWishlistAddResponseEntity
	{
		#region Field

		private UserCollectionWishlistLargeData _userCollectionWishlist;

		#endregion

		#region Constructor

		public CollectionWishlistAddResponseGenerated()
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
