#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class ExtensionAttachResponseGenerated : AbstractEntity, ExtensionAttachResponseEntity
	{
		#region Field

		private UserGameItemLargeData _userGameItem;
		private UserExtensionLargeData _userExtension;
		/// <summary>
		/// Same type and key as the tutorial phase in the convert and gacha draw responses.
		/// </summary>
		private UserTutorialPhaseLargeData _userTutorialPhase;
		/// <summary>
		/// Plain int, not nullable: if after_coin is missing it reads as 0, which cannot be told
		/// apart from a real zero balance.
		/// </summary>
		private int _afterCoin;
		/// <summary>
		/// A list of players rather than one record; it is null when players is absent rather than
		/// empty.
		/// </summary>
		private System.Collections.Generic.List<PlayerLargeData> _players;

		#endregion

		#region Constructor

		public ExtensionAttachResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザーゲームアイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_game_item")]
		public virtual UserGameItemLargeData userGameItem
		{
			get
			{
				return _userGameItem;
			}
			set
			{
				_userGameItem = value;
			}
		}
	
		/// <summary>
		/// ユーザー拡張情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_extension")]
		public virtual UserExtensionLargeData userExtension
		{
			get
			{
				return _userExtension;
			}
			set
			{
				_userExtension = value;
			}
		}
	
		/// <summary>
		/// ユーザーチュートリアルフェイズ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_tutorial_phase")]
		public virtual UserTutorialPhaseLargeData userTutorialPhase
		{
			get
			{
				return _userTutorialPhase;
			}
			set
			{
				_userTutorialPhase = value;
			}
		}
	
		/// <summary>
		/// 変更後の所持コイン数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("after_coin")]
		public virtual int afterCoin
		{
			get
			{
				return _afterCoin;
			}
			set
			{
				_afterCoin = value;
			}
		}
	
		/// <summary>
		/// 変更したプレイヤー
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
	
		#endregion
	}
}
