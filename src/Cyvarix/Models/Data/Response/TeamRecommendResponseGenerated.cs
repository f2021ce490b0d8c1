/*
 * Holds a list of recommended teams as TeamAppealLargeData, the same element type the join search
 * reply uses, but without its pager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamRecommendResponseGenerated : AbstractEntity
		,TeamRecommendResponseEntity
	{
		private List<TeamAppealLargeData> _teams;
		/// <summary>
		/// 
		///      チーム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("teams")]
		public virtual List<TeamAppealLargeData> teams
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
