/*
 * Holds the team detail and the list of kickout candidates with their vote data. The list is null,
 * not empty, when players is absent from the reply.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMemberListCandidateKickoutResponseGenerated : AbstractEntity
		,TeamMemberListCandidateKickoutResponseEntity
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
