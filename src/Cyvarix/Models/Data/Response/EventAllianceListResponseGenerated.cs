#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Paged list of alliance players; pager and list are both null if their keys are missing.
	/// </summary>
	[System.Serializable]
	public abstract class EventAllianceListResponseGenerated : AbstractEntity, EventAllianceListResponseEntity, WithPageEntity
	{
		#region Field

		private PagerData _pager;
		private System.Collections.Generic.List<AlliancePlayerNormalData> _alliancePlayers;

		#endregion

		#region Constructor

		public EventAllianceListResponseGenerated()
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
		/// アライアンスプレイヤー
		/// </summary>
		[Newtonsoft.Json.JsonProperty("alliance_players")]
		public virtual System.Collections.Generic.List<AlliancePlayerNormalData> alliancePlayers
		{
			get
			{
				return _alliancePlayers;
			}
			set
			{
				_alliancePlayers = value;
			}
		}
	
		#endregion
	}
}
