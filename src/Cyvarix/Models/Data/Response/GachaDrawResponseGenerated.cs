#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class GachaDrawResponseGenerated : AbstractEntity, UserTutorialPhaseStatusEntity, GachaDrawResponseEntity
	{
		#region Field

		private UserTutorialPhaseLargeData _userTutorialPhase;
		/// <summary>
		/// A list, so one response can hold many game items. An empty JSON array yields an empty
		/// list and a missing key yields null.
		/// </summary>
		private System.Collections.Generic.List<UserGameItemLargeData> _userGameItems;
		private System.Collections.Generic.List<UserGiftLargeData> _userGifts;
		/// <summary>
		/// gold, gachaPoint and coin are plain ints holding current totals. A missing key leaves 0,
		/// not the earlier balance.
		/// </summary>
		private int _gold;
		private int _gachaPoint;
		/// <summary>
		/// A single item, separate from the game item and gift lists; null when user_item is
		/// absent.
		/// </summary>
		private UserItemLargeData _userItem;
		private int _coin;

		#endregion

		#region Constructor

		public GachaDrawResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザーチュートリアルフェイズ情報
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
		/// 獲得したユーザープレイヤー情報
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
		/// ギフト情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_gifts")]
		public virtual System.Collections.Generic.List<UserGiftLargeData> userGifts
		{
			get
			{
				return _userGifts;
			}
			set
			{
				_userGifts = value;
			}
		}
	
		/// <summary>
		/// 現在の金貨保持数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("gold")]
		public virtual int gold
		{
			get
			{
				return _gold;
			}
			set
			{
				_gold = value;
			}
		}
	
		/// <summary>
		/// 現在のガチャポイント保持数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("gacha_point")]
		public virtual int gachaPoint
		{
			get
			{
				return _gachaPoint;
			}
			set
			{
				_gachaPoint = value;
			}
		}
	
		/// <summary>
		/// 獲得したユーザーアイテム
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
		/// 現在のコイン保持数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("coin")]
		public virtual int coin
		{
			get
			{
				return _coin;
			}
			set
			{
				_coin = value;
			}
		}
	
		#endregion
	}
}
