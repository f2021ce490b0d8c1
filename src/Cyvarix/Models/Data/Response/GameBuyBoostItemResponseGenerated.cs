#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class GameBuyBoostItemResponseGenerated : AbstractEntity, GameBuyBoostItemResponseEntity
	{
		#region Field

		/// <summary>
		/// Plain int: a missing after_coin reads as 0, the same as a real zero balance.
		/// </summary>
		private int _afterCoin;
		/// <summary>
		/// Holds which item was bought; it is 0 if the key is absent.
		/// </summary>
		private int _gameBoostItemId;

		#endregion

		#region Constructor

		public GameBuyBoostItemResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 変更後の所持数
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
		/// 購入したブーストアイテムID
		/// </summary>
		[Newtonsoft.Json.JsonProperty("game_boost_item_id")]
		public virtual int gameBoostItemId
		{
			get
			{
				return _gameBoostItemId;
			}
			set
			{
				_gameBoostItemId = value;
			}
		}
	
		#endregion
	}
}
