#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Single user ranking record; null when the key is missing.
	/// </summary>
	[System.Serializable]
	public abstract class EventUserRankResponseGenerated : AbstractEntity, EventUserRankResponseEntity
	{
		#region Field

		private EventUserRankingLargeData _eventUserRank;

		#endregion

		#region Constructor

		public EventUserRankResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 最終戦ランキング
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_user_rank")]
		public virtual EventUserRankingLargeData eventUserRank
		{
			get
			{
				return _eventUserRank;
			}
			set
			{
				_eventUserRank = value;
			}
		}
	
		#endregion
	}
}
