#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class CollectionCompleteResponseGenerated : AbstractEntity, ProductReceivableEntity, CollectionCompleteResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<UserItemLargeData> _userItems;
		private System.Collections.Generic.List<UserGameItemLargeData> _userGameItems;
		private System.Collections.Generic.List<UserAvatarPartData> _userAvatarParts;
		private System.Collections.Generic.List<UserExtensionLargeData> _userExtensions;
		private UserLargeData _user;
		private System.Collections.Generic.List<PlayerLargeData> _players;
		private bool _isOverflow;

		#endregion

		#region Constructor

		/// <summary>
		/// Sets no field, so every list stays null until assigned; callers must null-check before
		/// iterating.
		/// </summary>
		public CollectionCompleteResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザーアイテム
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_items")]
		public virtual System.Collections.Generic.List<UserItemLargeData> userItems
		{
			get
			{
				return _userItems;
			}
			set
			{
				_userItems = value;
			}
		}
	
		/// <summary>
		/// ユーザーゲームアイテム
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_game_items")]
		public virtual System.Collections.Generic.List<UserGameItemLargeData> userGameItems
		{
			get
			{
				return _userGameItems;
			}
			set
			{
				_userGameItems = value;
			}
		}
	
		/// <summary>
		/// ユーザーアバターパーツ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_avatar_parts")]
		public virtual System.Collections.Generic.List<UserAvatarPartData> userAvatarParts
		{
			get
			{
				return _userAvatarParts;
			}
			set
			{
				_userAvatarParts = value;
			}
		}
	
		/// <summary>
		/// ユーザー拡張ポイント
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_extensions")]
		public virtual System.Collections.Generic.List<UserExtensionLargeData> userExtensions
		{
			get
			{
				return _userExtensions;
			}
			set
			{
				_userExtensions = value;
			}
		}
	
		/// <summary>
		/// ユーザー
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user")]
		public virtual UserLargeData user
		{
			get
			{
				return _user;
			}
			set
			{
				_user = value;
			}
		}
	
		/// <summary>
		/// プレイヤー
		/// </summary>
		[Newtonsoft.Json.JsonProperty("players")]
		public virtual System.Collections.Generic.List<PlayerLargeData> players
		{
			get
			{
				return _players;
			}
			set
			{
				_players = value;
			}
		}
	
		/// <summary>
		/// オーバーフローフラグ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("is_overflow")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool isOverflow
		{
			// is_overflow is read through BoolConverter rather than the default boolean handling;
			// with no key present the value stays false.
			get
			{
				return _isOverflow;
			}
			set
			{
				_isOverflow = value;
			}
		}
	
		#endregion
	}
}
