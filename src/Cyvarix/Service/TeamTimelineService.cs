/*
 * Implements the team timeline calls: posting an entry, fetching history since a sequence number,
 * checking for updates and reading recent entries. Each builds a request, adds its parameters and
 * runs it through ApplicationLogic.Instance.Execute. In the reply callback it either unpacks the
 * response for onSuccess or passes the metadata to onFailure. The success delegates for posting
 * and updating are declared here.
 */
using System.Collections.Generic;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Service
{
	public delegate void OnSuccessTeamTimelineServiceSubmit(List<TeamTimelineLargeData> teamTimelines);
	/// <summary>
	/// UpdateInfo reports the entries and also whether the team timeline has unread entries.
	/// </summary>
	public delegate void OnSuccessTeamTimelineServiceUpdateInfo(List<TeamTimelineLargeData> teamTimelines, bool isUnreadTeamTimeline);

	/// <summary>
	/// The team timeline: posting to it and reading it.
	/// </summary>
	public class TeamTimelineService : TeamTimelineServiceGenerated
	{
		/// <summary>
		/// postId is sent only when given. The caller gets the timeline entries the post brought.
		/// </summary>
		public override void Submit(int postType, int? postId, string message, long seqNumber, OnSuccessTeamTimelineServiceSubmit onSuccess, OnFailureTeamTimelineServiceSubmit onFailure)
		{
			var request = new TeamTimelineSubmitRequest();
			request.parameters.Add("post_type", postType);
			// With no post id, the parameter is left out rather than sent empty. For example,
			// Submit(1, null, ...) sends only post_type, message and seq_number.
			if (postId.HasValue)
			{
				request.parameters.Add("post_id", postId.Value);
			}
			request.parameters.Add("message", message);
			request.parameters.Add("seq_number", seqNumber);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<TeamTimelineSubmitResponse>();
					onSuccess(response.teamTimelines);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// History sends since_seq_number, but on success the reply is not read and onSuccess gets
		/// no entries.
		/// </summary>
		public override void History(long sinceSeqNumber, OnSuccessTeamTimelineServiceHistory onSuccess, OnFailureTeamTimelineServiceHistory onFailure)
		{
			var request = new TeamTimelineHistoryRequest();
			request.parameters.Add("since_seq_number", sinceSeqNumber);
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

		public override void UpdateInfo(long seqNumber, OnSuccessTeamTimelineServiceUpdateInfo onSuccess, OnFailureTeamTimelineServiceUpdateInfo onFailure)
		{
			var request = new TeamTimelineUpdateInfoRequest();
			request.parameters.Add("seq_number", seqNumber);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<TeamTimelineUpdateInfoResponse>();
					onSuccess(response.teamTimelines, response.isUnreadTeamTimeline);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Recent takes no parameters, and the reply's entries go to onSuccess as they come.
		/// </summary>
		public override void Recent(OnSuccessTeamTimelineServiceRecent onSuccess, OnFailureTeamTimelineServiceRecent onFailure)
		{
			var request = new TeamTimelineRecentRequest();
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<TeamTimelineRecentResponse>();
					onSuccess(response.teamTimelines);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
