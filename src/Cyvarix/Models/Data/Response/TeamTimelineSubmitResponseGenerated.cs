/*
 * Abstract JSON response model for a team timeline submission, holding the returned timeline list
 * from the "team_timelines" key.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// チームタイムラインの送信レスポンスgenerated
	/// </summary>
	[Serializable]
	public abstract class TeamTimelineSubmitResponseGenerated : AbstractEntity, TeamTimelineSubmitResponseEntity
	{
		/// <summary>
		/// チームタイムラインパラメーター
		/// </summary>
		private List<TeamTimelineLargeData> _teamTimelines;
		public  TeamTimelineSubmitResponseGenerated()
		{
		}
		/// <summary>
		/// チームタイムラインパラメーター
		/// <summary>
		[JsonProperty("team_timelines")]
		public virtual List<TeamTimelineLargeData> teamTimelines
		{
			get
			{
				return _teamTimelines;
			}
			// The setter keeps the given list reference with no copy or null check.
			set
			{
				_teamTimelines = value;
			}
		}
	}
}
