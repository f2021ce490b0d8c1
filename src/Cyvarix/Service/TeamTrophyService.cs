/*
 * Fetches one page of a team's trophies from the backend. List fills a TeamTrophyListRequest, runs
 * it through ApplicationLogic.Instance.Execute and sends the result to the caller's success or
 * failure delegate.
 */
using System.Collections.Generic;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Beltelio.Logic.Backend;

namespace Cyvarix.Service
{
	public class TeamTrophyService : TeamTrophyServiceGenerated
	{
		public override void List(int? page, long teamId, OnSuccessTeamTrophyServiceList onSuccess, OnFailureTeamTrophyServiceList onFailure)
		{
			var request = new TeamTrophyListRequest();
			// A null page becomes 1, so page null sends "page"=1 and page 3 sends 3.
			request.parameters.Add("page", page != null ? page.Value : 1);
			request.parameters.Add("team_id", teamId);

			ApplicationLogic.Instance.Execute(request, delegate(Metadata metadata) {

				if( metadata.isSuccess )
				{
					// Only on success is the body parsed, then its trophies and pager go to
					// onSuccess.
					var response = metadata.backendResult.responseObject.GetContent< TeamTrophyListResponse >();
					onSuccess( response.teamTrophies, response.pager );
				}
				else
				{
					onFailure( metadata );
				}

			});
		}
	}
}
