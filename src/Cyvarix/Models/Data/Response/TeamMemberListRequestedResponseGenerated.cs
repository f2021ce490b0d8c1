/*
 * Holds a list of teams typed TeamAppealRequestedLargeData. This is a different element type from
 * the TeamAppealLargeData used by the search and recommend replies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMemberListRequestedResponseGenerated : AbstractEntity
		,TeamMemberListRequestedResponseEntity
	{
		private List<TeamAppealRequestedLargeData> _teams;
		/// <summary>
		/// 
		///      チーム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("teams")]
		public virtual List<TeamAppealRequestedLargeData> teams
		{
			get
			{
				return _teams;
			}
			set
			{
				_teams = value;
			}
		}



	}
}
