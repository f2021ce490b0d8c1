#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Gacha list with odds; null when the key is missing.
	/// </summary>
	[System.Serializable]
	public abstract class GachaOddsResponseGenerated : AbstractEntity, GachaOddsResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<GachaWithOddsListData> _gachaList;

		#endregion

		#region Constructor

		public GachaOddsResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 獲得確率付きガチャリスト
		/// </summary>
		[Newtonsoft.Json.JsonProperty("gacha_list")]
		public virtual System.Collections.Generic.List<GachaWithOddsListData> gachaList
		{
			get
			{
				return _gachaList;
			}
			set
			{
				_gachaList = value;
			}
		}
	
		#endregion
	}
}
