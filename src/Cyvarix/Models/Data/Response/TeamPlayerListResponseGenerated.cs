/*
 * Holds the list of players the team uses, as TeamPlayerData entries. The list is null when
 * players is missing from the reply.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamPlayerListResponseGenerated : AbstractEntity
		,TeamPlayerListResponseEntity
	{
		private List<TeamPlayerData> _players;
		/// <summary>
		/// 
		///      チームで使用している選手一覧
		/// </summary>
		[Newtonsoft.Json.JsonProperty("players")]
		public virtual List<TeamPlayerData> players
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
