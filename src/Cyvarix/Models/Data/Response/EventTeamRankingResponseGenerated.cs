#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class EventTeamRankingResponseGenerated : AbstractEntity, EventTeamRankingResponseEntity, WithPageEntity
	{
		#region Field

		private PagerData _pager;
		private System.Collections.Generic.List<EventTeamRankingData> _eventTeamRankings;
		private EventTeamRankingData _myEventTeamRanking;
		/// <summary>
		/// Nullable, so a missing rows value reads as null rather than 0.
		/// </summary>
		private int? _rows;

		#endregion

		#region Constructor

		public EventTeamRankingResponseGenerated()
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
		[Newtonsoft.Json.JsonProperty("event_team_rankings")]
		public virtual System.Collections.Generic.List<EventTeamRankingData> eventTeamRankings
		{
			get
			{
				return _eventTeamRankings;
			}
			set
			{
				_eventTeamRankings = value;
			}
		}
	
		/// <summary>
		/// プレイヤー情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("my_event_team_ranking")]
		public virtual EventTeamRankingData myEventTeamRanking
		{
			get
			{
				return _myEventTeamRanking;
			}
			set
			{
				_myEventTeamRanking = value;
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
