#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class EventRankingResponseGenerated : AbstractEntity, EventRankingResponseEntity, WithPageEntity
	{
		#region Field

		private PagerData _pager;
		private System.Collections.Generic.List<EventUserRankingDetailData> _eventUserRankings;
		private EventUserRankingDetailData _eventUserRanking;
		/// <summary>
		/// As in the other ranking responses, rows is int? so an absent value stays null instead of
		/// 0.
		/// </summary>
		private int? _rows;

		#endregion

		#region Constructor

		public EventRankingResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ページャ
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
		/// ランキング情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_user_rankings")]
		public virtual System.Collections.Generic.List<EventUserRankingDetailData> eventUserRankings
		{
			get
			{
				return _eventUserRankings;
			}
			set
			{
				_eventUserRankings = value;
			}
		}
	
		/// <summary>
		/// プレイヤー情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_user_ranking")]
		public virtual EventUserRankingDetailData eventUserRanking
		{
			get
			{
				return _eventUserRanking;
			}
			set
			{
				_eventUserRanking = value;
			}
		}
	
		/// <summary>
		/// Nullエンティティ出力制御用ダミー
		/// </summary>
		[Newtonsoft.Json.JsonProperty("rows")]
		public virtual int? rows
		{
			get
			{
				return _rows;
			}
			set
			{
				_rows = value;
			}
		}
	
		#endregion
	}
}
