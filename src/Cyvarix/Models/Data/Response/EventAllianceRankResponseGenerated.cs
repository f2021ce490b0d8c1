#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Single alliance ranking record; null when the key is absent.
	/// </summary>
	[System.Serializable]
	public abstract class EventAllianceRankResponseGenerated : AbstractEntity, EventAllianceRankResponseEntity
	{
		#region Field

		private EventAllianceRankingLargeData _eventAllianceRank;

		#endregion

		#region Constructor

		public EventAllianceRankResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// アライアンスランキング情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("event_alliance_rank")]
		public virtual EventAllianceRankingLargeData eventAllianceRank
		{
			get
			{
				return _eventAllianceRank;
			}
			set
			{
				_eventAllianceRank = value;
			}
		}
	
		#endregion
	}
}
