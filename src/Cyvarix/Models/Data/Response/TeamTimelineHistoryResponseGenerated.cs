/*
 * Abstract JSON response model carrying a team timeline list, read from the "team_timelines" key;
 * subclasses can override the virtual property.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// チームタイムラインの取得レスポンスgenerated
	/// </summary>
	[Serializable]
	public abstract class TeamTimelineHistoryResponseGenerated : AbstractEntity, TeamTimelineHistoryResponseEntity
	{
		/// <summary>
		/// チームタイムライン一覧
		/// </summary>
		private List<TeamTimelineLargeData> _teamTimelines;
		/// <summary>
		/// Nothing creates the list here, so it stays null when the key is missing; the setter
		/// stores the given reference as is.
		/// </summary>
		public  TeamTimelineHistoryResponseGenerated()
		{
		}
		/// <summary>
		/// チームタイムライン一覧
		/// <summary>
		[JsonProperty("team_timelines")]
		public virtual List<TeamTimelineLargeData> teamTimelines
		{
			get
			{
				return _teamTimelines;
			}
			set
			{
				_teamTimelines = value;
			}
		}
	}
}
