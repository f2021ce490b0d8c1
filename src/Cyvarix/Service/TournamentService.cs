/*
 * Implements the tournament board call and declares its success delegate. Board sends the league
 * and season ids, then on success passes the games and the entry teams from the reply to
 * onSuccess; on failure the metadata goes to onFailure.
 */
using System.Collections.Generic;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Service
{
	public delegate void OnSuccessTournamentServiceBoard(List<TournamentGameSummaryData> games, List<TournamentEntryTeamData> entryTeams);

	/// <summary>
	/// The tournament board of a league's season.
	/// </summary>
	public class TournamentService : TournamentServiceGenerated
	{
		public override void Board(int leagueId, int seasonId, OnSuccessTournamentServiceBoard onSuccess, OnFailureTournamentServiceBoard onFailure)
		{
			var request = new TournamentBoardRequest();
			// Both ids are always sent, and neither is checked here.
			request.parameters.Add("league_id", leagueId);
			request.parameters.Add("season_id", seasonId);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<TournamentBoardResponse>();
					onSuccess(response.games, response.entryTeams);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
