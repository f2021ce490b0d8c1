/*
 * Holds the team detail plus the user applications it has received, each a
 * UserAppealRequestLargeData. Either property stays null when its key is missing, so check both
 * before use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamMemberListReceivedRequestResponseGenerated : AbstractEntity
		,TeamMemberListReceivedRequestResponseEntity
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

		private List<UserAppealRequestLargeData> _userAppeals;
		/// <summary>
		/// 
		///      ユーザ申請情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_appeals")]
		public virtual List<UserAppealRequestLargeData> userAppeals
		{
			get
			{
				return _userAppeals;
			}
			set
			{
				_userAppeals = value;
			}
		}



	}
}
