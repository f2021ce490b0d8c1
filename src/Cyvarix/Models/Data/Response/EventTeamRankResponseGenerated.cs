#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Single team ranking record, null when absent.
	/// </summary>
	[System.Serializable]
	public abstract class EventTeamRankResponseGenerated : AbstractEntity, EventTeamRankResponseEntity
	{
		#region Field

		private EventTeamRankingData _eventTeamRank;

		#endregion

		#region Constructor

		public EventTeamRankResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 最終戦ランキング
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_team_rank")]
		public virtual EventTeamRankingData eventTeamRank
		{
			get
			{
				return _eventTeamRank;
			}
			set
			{
				_eventTeamRank = value;
			}
		}
	
		#endregion
	}
}
