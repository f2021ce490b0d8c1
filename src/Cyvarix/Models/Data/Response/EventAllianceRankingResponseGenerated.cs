#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class EventAllianceRankingResponseGenerated : AbstractEntity, EventAllianceRankingResponseEntity, WithPageEntity
	{
		#region Field

		private PagerData _pager;
		private System.Collections.Generic.List<EventAllianceRankingDetailData> _eventAllianceRankings;
		private EventAllianceRankingDetailData _myEventAllianceRanking;
		/// <summary>
		/// Nullable int: when rows is missing or null in the JSON it stays null rather than 0, so a
		/// real zero can be told apart from no value.
		/// </summary>
		private int? _rows;

		#endregion

		#region Constructor

		public EventAllianceRankingResponseGenerated()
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
		/// アライアンスランキング情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_alliance_rankings")]
		public virtual System.Collections.Generic.List<EventAllianceRankingDetailData> eventAllianceRankings
		{
			get
			{
				return _eventAllianceRankings;
			}
			set
			{
				_eventAllianceRankings = value;
			}
		}
	
		/// <summary>
		/// 自分のアライアンスランキング情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("my_event_alliance_ranking")]
		public virtual EventAllianceRankingDetailData myEventAllianceRanking
		{
			get
			{
				return _myEventAllianceRanking;
			}
			set
			{
				_myEventAllianceRanking = value;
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
