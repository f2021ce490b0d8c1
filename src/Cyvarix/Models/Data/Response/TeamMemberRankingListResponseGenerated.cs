/*
 * Holds only the team member ranking list. It is the same TeamMemberRankingDetailData list the
 * team my-page reply returns under team_member_rankings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMemberRankingListResponseGenerated : AbstractEntity
		,TeamMemberRankingListResponseEntity
	{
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



	}
}
