/*
 * Runs friend, team member and team timeline calls against the server. It checks the parameters
 * sent, what reaches the callbacks, and that an error reply goes to the failure handler. The team
 * member test chains two calls on one service, waiting for the first to answer before sending the
 * second.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// Friends, team members and the team timeline through their services and the stand-in server.
/// </summary>
public class SocialServiceTests : ServiceTest
{
	[Fact]
	public void FriendAcceptSendsTheTargetAndReportsSuccess()
	{
		Start();
		bool accepted = false;

		FriendServiceGenerated.New().Accept(42, () => accepted = true, metadata => Assert.Fail(metadata.error.message));
		Wait(() => accepted);

		Assert.Equal(new Dictionary<string, string> { { "target_id", "42" } }, Sent("POST", "friend/accept"));
	}

	[Fact]
	public void FriendRequestRefusedByTheServerReachesOnFailure()
	{
		// The error reply with id 1 must reach the failure handler as UserFriendNotFoundRequest,
		// and the success handler must not run.
		StartWith(("friend/request", "{\"error\":{\"id\":1,\"message\":\"gone\"}}"));
		Metadata failure = null;

		FriendServiceGenerated.New().Request(42, () => Assert.Fail("no success expected"), metadata => failure = metadata);
		Wait(() => failure != null);

		Assert.Equal(ErrorData.ErrorId.UserFriendNotFoundRequest, failure.error.errorId);
	}

	[Fact]
	public void TeamMemberRequestsAreListedAndOneIsAccepted()
	{
		Start();
		TeamDetailData team = null;
		List<UserAppealRequestLargeData> appeals = null;
		bool accepted = false;
		var service = TeamMemberServiceGenerated.New();

		service.ListReceivedRequest((t, a) => { team = t; appeals = a; }, metadata => Assert.Fail(metadata.error.message));
		Wait(() => team != null);
		service.AcceptRequest(77, () => accepted = true, metadata => Assert.Fail(metadata.error.message));
		Wait(() => accepted);

		Assert.Equal(3001, team.id);
		Assert.Equal("Let me play", Assert.Single(appeals).appealText);
		// Listing sends no parameters besides the session, which Sent strips.
		Assert.Empty(Sent("GET", "team_member/list_received_request"));
		Assert.Equal(new Dictionary<string, string> { { "user_id", "77" } }, Sent("POST", "team_member/accept_request"));
	}

	[Fact]
	public void TimelinePostWithoutAnIdLeavesPostIdOutAndHandsOnTheEntries()
	{
		Start();
		List<TeamTimelineLargeData> timelines = null;

		// The null post id is left out of the parameters. The returned entry carries seq_number
		// 41, one past the 40 sent.
		TeamTimelineServiceGenerated.New().Submit(1, null, "Good game", 40, t => timelines = t);
		Wait(() => timelines != null);

		Assert.Equal(41, Assert.Single(timelines).seqNumber);
		Assert.Equal(new Dictionary<string, string> { { "post_type", "1" }, { "message", "Good game" }, { "seq_number", "40" } },
			Sent("POST", "team_timeline/submit"));
	}
}
