/*
 * Json.NET fills both lists from the reply's "games" and "entry_teams" keys through the virtual
 * properties, each backed by its own private field.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Reply to the tournament board: its games and the teams entered.
	/// </summary>
	[Serializable]
	public class TournamentBoardResponse : AbstractEntity, TournamentBoardResponseEntity
	{
		/// <summary>
		/// Stays null when the reply has no "games" key, since nothing here creates the list.
		/// </summary>
		private List<TournamentGameSummaryData> _games;
		private List<TournamentEntryTeamData> _entryTeams;

		[JsonProperty("games")]
		public virtual List<TournamentGameSummaryData> games
		{
			get { return _games; }
			set { _games = value; }
		}

		[JsonProperty("entry_teams")]
		public virtual List<TournamentEntryTeamData> entryTeams
		{
			get { return _entryTeams; }
			set { _entryTeams = value; }
		}
	}
}
