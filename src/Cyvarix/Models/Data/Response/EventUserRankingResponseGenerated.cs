#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class EventUserRankingResponseGenerated : AbstractEntity, EventUserRankingResponseEntity, WithPageEntity
	{
		#region Field

		private PagerData _pager;
		private System.Collections.Generic.List<EventUserRankingData> _eventUserRankings;
		private EventUserRankingData _myEventUserRanking;
		/// <summary>
		/// Nullable, so a missing rows value stays null and is distinct from 0.
		/// </summary>
		private int? _rows;

		#endregion

		#region Constructor

		public EventUserRankingResponseGenerated()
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
		public virtual System.Collections.Generic.List<EventUserRankingData> eventUserRankings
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
		[Newtonsoft.Json.JsonProperty("my_event_user_ranking")]
		public virtual EventUserRankingData myEventUserRanking
		{
			get
			{
				return _myEventUserRanking;
			}
			set
			{
				_myEventUserRanking = value;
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
