/*
 * Holds the team detail and the players with their kickout vote data. These are the same two
 * fields, with the same types, that the candidate list and vote replies return.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMemberCancelVoteKickoutResponseGenerated : AbstractEntity
		,TeamMemberCancelVoteKickoutResponseEntity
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

		private List<TeamPlayerWithKickoutVoteData> _players;
		/// <summary>
		/// 
		///      対象選手一覧
		/// </summary>
		[Newtonsoft.Json.JsonProperty("players")]
		public virtual List<TeamPlayerWithKickoutVoteData> players
		{
			get
			{
				return _players;
			}
			set
			{
				_players = value;
			}
		}



	}
}
