/*
 * Holds the team my-page reply: team detail, a block, member rankings and the season team ranking.
 * Two of these, block and seasonTeamRanking, carry ObsoleteAttribute, so code that reads or writes
 * them gets a warning. JSON deserialization still fills them from their keys.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMyPageResponseGenerated : AbstractEntity
		,TeamMyPageResponseEntity
	{
		private TeamDetailData _team;
		/// <summary>
		/// 
		///      チーム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("team")]
		public virtual TeamDetailData team
		{
			get
			{
				return _team;
			}
			set
			{
				_team = value;
			}
		}

		private BlockMinimumData _block;
		/// <summary>
		/// 
		///      ブロック情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("block")]
		[global::System.ObsoleteAttribute()]
		public virtual BlockMinimumData block
		{
			get
			{
				return _block;
			}
			set
			{
				_block = value;
			}
		}

		/// <summary>
		/// The same ranking list the standalone ranking list reply returns.
		/// </summary>
		private List<TeamMemberRankingDetailData> _teamMemberRankings;
		/// <summary>
		/// 
		///      ランキング情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("team_member_rankings")]
		public virtual List<TeamMemberRankingDetailData> teamMemberRankings
		{
			get
			{
				return _teamMemberRankings;
			}
			set
			{
				_teamMemberRankings = value;
			}
		}

		/// <summary>
		/// Also marked Obsolete, like block above.
		/// </summary>
		private SeasonTeamRankingMinimumData _seasonTeamRanking;
		/// <summary>
		/// 
		///      チーム順位情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("season_team_ranking")]
		[global::System.ObsoleteAttribute()]
		public virtual SeasonTeamRankingMinimumData seasonTeamRanking
		{
			get
			{
				return _seasonTeamRanking;
			}
			set
			{
				_seasonTeamRanking = value;
			}
		}



	}
}
