using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// チームを検索する for プライベート responseジェネレーテッドモデル
	/// </summary>
	[Serializable]
	public abstract class TeamSearchForPrivateResponseGenerated : AbstractEntity, TeamSearchForPrivateResponseEntity
	{
		/// <summary>
		/// チーム達
		/// </summary>
		private List<TeamDetailData> _teams;
		public  TeamSearchForPrivateResponseGenerated()
		{
		}
		/// <summary>
		/// チーム達
		/// <summary>
		[JsonProperty("teams")]
		public virtual List<TeamDetailData> teams
		{
			get
			{
				// Returns the stored list itself, not a copy; it stays null when the response has
				// no "teams" key.
				return _teams;
			}
			set
			{
				_teams = value;
			}
		}
	}
}
