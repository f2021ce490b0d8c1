/*
 * Holds one page of team search results: the pager and the teams on that page. It implements
 * WithPageEntity, so the reply can be handled by code that expects paged results.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class TeamSearchForJoinResponseGenerated : AbstractEntity
		,TeamSearchForJoinResponseEntity
		,WithPageEntity
	{
		private PagerData _pager;
		/// <summary>
		/// 
		///      ページネーション情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("pager")]
		public virtual PagerData pager
		{
			get
			{
				return _pager;
			}
			set
			{
				_pager = value;
			}
		}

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
