/*
 * Abstract JSON response model returning a team timeline list together with an unread flag, mapped
 * from "team_timelines" and "is_unread_team_timeline".
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// タイムライン最近responseGeneratedモデル
	/// </summary>
	[Serializable]
	public abstract class TeamTimelineRecentResponseGenerated : AbstractEntity, TeamTimelineRecentResponseEntity
	{
		/// <summary>
		/// チームタイムライン
		/// </summary>
		private List<TeamTimelineLargeData> _teamTimelines;
		/// <summary>
		/// タイムラインの未読フラグ
		/// </summary>
		private bool _isUnreadTeamTimeline;
		/// <summary>
		/// Nothing is initialized here, so a missing list key leaves teamTimelines null and a
		/// missing flag key leaves isUnreadTeamTimeline false.
		/// </summary>
		public  TeamTimelineRecentResponseGenerated()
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
		/// タイムラインの未読フラグ
		/// <summary>
		[JsonProperty("is_unread_team_timeline"), JsonConverter(typeof(BoolConverter))]
		public virtual bool isUnreadTeamTimeline
		{
			// The flag is read through BoolConverter rather than the default boolean handling.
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
