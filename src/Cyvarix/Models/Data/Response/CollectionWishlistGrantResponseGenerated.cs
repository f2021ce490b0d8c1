#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class CollectionWishlistGrantResponseGenerated : AbstractEntity, CollectionWishlistGrantResponseEntity
	{
		#region Field

		private UserItemLargeData _userItem;
		private bool _keepItem;

		#endregion

		#region Constructor

		public CollectionWishlistGrantResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザーアイテム
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_item")]
		public virtual UserItemLargeData userItem
		{
			get
			{
				return _userItem;
			}
			set
			{
				_userItem = value;
			}
		}
	
		/// <summary>
		/// アイテムを保持しているか
		/// </summary>
		[Newtonsoft.Json.JsonProperty("keep_item")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool keepItem
		{
			// Read through BoolConverter. If keep_item is absent the flag stays false, and callers
			// cannot tell that apart from an explicit false.
			get
			{
				return _keepItem;
			}
			set
			{
				_keepItem = value;
			}
		}
	
		#endregion
	}
}
