/*
 * Holds the reply to a kickout vote: the team detail, the players with their vote state, and
 * whether the user was removed from the team.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMemberVoteKickoutResponseGenerated : AbstractEntity
		,TeamMemberVoteKickoutResponseEntity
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

		/// <summary>
		/// Read through BoolConverter; a reply without is_kickedout leaves it false.
		/// </summary>
		private bool _isKickedout;
		/// <summary>
		/// 
		///      チームから追い出されたかどうか
		/// </summary>
		[Newtonsoft.Json.JsonProperty("is_kickedout")]
		[Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
		public virtual bool isKickedout
		{
			get
			{
				return _isKickedout;
			}
			set
			{
				_isKickedout = value;
			}
		}



	}
}
