/*
 * Implements the join-request calls a team receives: listing them, and accepting or rejecting one
 * user's request. Each method builds its request object and runs it through
 * ApplicationLogic.Instance.Execute. When the reply comes back, the callback calls onSuccess on
 * success or hands the metadata to onFailure otherwise.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Service
{
	/// <summary>
	/// The team's side of join requests: the requests received, accepting and rejecting one.
	/// </summary>
	public class TeamMemberService : TeamMemberServiceGenerated
	{
		public override void ListReceivedRequest(OnSuccessTeamMemberServiceListReceivedRequest onSuccess, OnFailureTeamMemberServiceListReceivedRequest onFailure)
		{
			var request = new TeamMemberListReceivedRequestRequest();
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<TeamMemberListReceivedRequestResponse>();
					// The list reply is unpacked into the team and the users' appeals, which are
					// passed as two arguments.
					onSuccess(response.team, response.userAppeals);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Takes the requesting user into the team.
		/// </summary>
		public override void AcceptRequest(long userId, OnSuccessTeamMemberServiceAcceptRequest onSuccess, OnFailureTeamMemberServiceAcceptRequest onFailure)
		{
			var request = new TeamMemberAcceptRequestRequest();
			// The user is named by the user_id parameter. On success the handler gets no data
			// back, only the sign that the call succeeded.
			request.parameters.Add("user_id", userId);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					onSuccess();
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		public override void RejectRequest(long userId, OnSuccessTeamMemberServiceRejectRequest onSuccess, OnFailureTeamMemberServiceRejectRequest onFailure)
		{
			var request = new TeamMemberRejectRequestRequest();
			request.parameters.Add("user_id", userId);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					onSuccess();
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
