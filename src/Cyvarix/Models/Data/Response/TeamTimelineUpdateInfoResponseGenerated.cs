/*
 * Abstract JSON response model for a timeline info update, carrying the timeline list and an
 * unread flag under the same JSON keys as the recent-timeline response.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// チームタイムライン情報の更新レスポンスgenerated
	/// </summary>
	[Serializable]
	public abstract class TeamTimelineUpdateInfoResponseGenerated : AbstractEntity, TeamTimelineUpdateInfoResponseEntity
	{
		/// <summary>
		/// チームタイムライン
		/// </summary>
		private List<TeamTimelineLargeData> _teamTimelines;
		/// <summary>
		/// チームタイムラインが未読だったらtrue
		/// </summary>
		private bool _isUnreadTeamTimeline;
		/// <summary>
		/// Fields keep their defaults, so absent keys give a null list and a false flag.
		/// </summary>
		public  TeamTimelineUpdateInfoResponseGenerated()
		{
		}
		/// <summary>
		/// チームタイムライン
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
		/// <summary>
		/// チームタイムラインが未読だったらtrue
		/// <summary>
		[JsonProperty("is_unread_team_timeline"), JsonConverter(typeof(BoolConverter))]
		public virtual bool isUnreadTeamTimeline
		{
			// The flag is parsed with BoolConverter instead of the default boolean handling.
			get
			{
				return _isUnreadTeamTimeline;
			}
			set
			{
				_isUnreadTeamTimeline = value;
			}
		}
	}
}
