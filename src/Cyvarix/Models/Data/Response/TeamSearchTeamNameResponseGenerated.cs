/*
 * Abstract JSON response model for a team-name search, holding one page of teams plus the pager
 * data, which Newtonsoft.Json maps through the "pager" and "teams" keys.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// チーム名でチームを検索するレスポンスモデル
	/// </summary>
	[Serializable]
	public abstract class TeamSearchTeamNameResponseGenerated : AbstractEntity, TeamSearchTeamNameResponseEntity, WithPageEntity
	{
		/// <summary>
		/// ページャのパラメータ
		/// </summary>
		private PagerData _pager;
		/// <summary>
		/// チーム達
		/// </summary>
		private List<TeamAppealLargeData> _teams;
		/// <summary>
		/// Neither field is initialized, so each one stays null when the payload lacks its key.
		/// </summary>
		public  TeamSearchTeamNameResponseGenerated()
		{
		}
		/// <summary>
		/// ページャのパラメータ
		/// <summary>
		[JsonProperty("pager")]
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
		/// <summary>
		/// チーム達
		/// <summary>
		[JsonProperty("teams")]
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
