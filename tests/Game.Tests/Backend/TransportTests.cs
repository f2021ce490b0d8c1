using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;
using Xunit;

/// <summary>
/// The game's calls to its server through the stand-in server: parameters and session out, the
/// reply envelope back into onSuccess or onFailure.
/// </summary>
public class TransportTests
{
	/// <summary>
	/// Used both as the request path and, with a leading slash, in the fixture's 404 message.
	/// </summary>
	private const string TROPHY_LIST = "team_trophy/list";

	private List<TeamTrophyLargeData> _trophies;
	private PagerData _pager;
	private Metadata _failure;

	/// <summary>
	/// Success sets both the list and the pager, so the wait ends on the pager or on a failure.
	/// </summary>
	private void ListTrophies(int? page, long teamId)
	{
		TeamTrophyServiceGenerated.New().List(page, teamId, (trophies, pager) => { _trophies = trophies; _pager = pager; }, metadata => _failure = metadata);
		Assert.True(GameServerFixture.RunUntil(() => _pager != null || _failure != null));
	}

	[Fact]
	public void LoginKeepsTheSessionThatTheTrophyListSendsWithPageAndTeam()
	{
		StandIn.Reset();
		using (var server = new GameServerFixture(GameServerFixture.ShippedData))
		{
			bool loggedIn = false;
			// The default OSType is sent as os_type "0".
			UserServiceGenerated.New().Login(default(Cyvarix.Const.OSType), "en", response => loggedIn = true, metadata => _failure = metadata);
			Assert.True(GameServerFixture.RunUntil(() => loggedIn || _failure != null));
			Assert.True(loggedIn);
			// The session from the login reply is kept in PlayerPrefs; the trophy call then sends
			// it as its session parameter.
			Assert.Equal("stand-in-session-0001", PlayerPrefs.GetString(PlayerPrefsKey.SESSION));

			// A null page is sent as "1", and the team id 3001 is sent as a string.
			ListTrophies(null, 3001);

			Assert.Null(_failure);
			var sent = server.server.received;
			Assert.Equal(new[] { "POST user/login", "GET " + TROPHY_LIST }, sent.ConvertAll(r => r.method + " " + r.path));
			Assert.Equal(new Dictionary<string, string> { { "os_type", "0" }, { "lang", "en" } }, sent[0].parameters);
			Assert.Equal(new Dictionary<string, string> { { "session", "stand-in-session-0001" }, { "page", "1" }, { "team_id", "3001" } }, sent[1].parameters);
			Assert.Equal(2, _pager.totalEntries);
			Assert.Equal(new[] { 2001, 2003 }, _trophies.ConvertAll(t => t.trophyId));
			// The reply's creation time is expected to come out as a UTC DateTime.
			Assert.Equal(new System.DateTime(2026, 5, 10, 9, 30, 0, System.DateTimeKind.Utc), _trophies[1].createdAt);
		}
	}

	[Fact]
	public void UserInfoFillsMyUserDataFromTheReply()
	{
		using (var server = GameServerFixture.LoggedIn("kept-session"))
		{
			bool received = false;
			UserServiceGenerated.New().UserInfo(response => received = true, metadata => _failure = metadata);
			Assert.True(GameServerFixture.RunUntil(() => received || _failure != null));

			Assert.True(received);
			var user = MyUserData.Instance;
			Assert.Equal("AB12CD34", user.userCode);
			Assert.Equal(1500, user.coin);
			Assert.Equal("Riverside Club", user.team.name);
			Assert.Equal(3, user.GetItemHavingAmount(1));
			// An item id that the user holds none of gives 0, not an error.
			Assert.Equal(0, user.GetItemHavingAmount(2));
		}
	}

	[Fact]
	public void ErrorReplyReachesOnFailureWithTheServersError()
	{
		using (var server = GameServerFixture.LoggedInWith("kept-session", (TROPHY_LIST, "{\"error\":{\"id\":1,\"name\":\"user_friend_not_found_request\",\"message\":\"gone\"}}")))
		{
			ListTrophies(2, 3001);

			Assert.Null(_pager);
			// The reply's error envelope, not the HTTP status, carries the error: its name maps to
			// the ErrorId and its message is passed on unchanged.
			Assert.Equal(ErrorData.ErrorId.UserFriendNotFoundRequest, _failure.error.errorId);
			Assert.Equal("gone", _failure.error.message);
		}
	}

	[Fact]
	public void MissingReplyReachesOnFailureWithTheNotFoundError()
	{
		using (var server = GameServerFixture.LoggedInWith("kept-session"))
		{
			ListTrophies(1, 3001);

			Assert.Null(_pager);
			// With no reply set for the path, the fixture answers 404, and that status and message
			// reach onFailure.
			Assert.Equal(404, _failure.error.id);
			Assert.Equal("no reply for /" + TROPHY_LIST, _failure.error.message);
		}
	}

	/// <summary>
	/// Three cases all end as ClientTimeOut: the server is stopped, the body is not JSON, or the
	/// JSON has only server_time and no result or error.
	/// </summary>
	[Theory]
	[InlineData(true, null)]
	[InlineData(false, "not json")]
	[InlineData(false, "{\"server_time\":\"2026-01-01 00:00:00\"}")]
	public void StoppedServerOrBadReplyReachesOnFailureAsClientTimeOut(bool stopped, string reply)
	{
		using (var server = stopped ? GameServerFixture.LoggedInWith("kept-session") : GameServerFixture.LoggedInWith("kept-session", (TROPHY_LIST, reply)))
		{
			if (stopped)
			{
				server.Stop();
			}

			ListTrophies(1, 3001);

			Assert.Null(_pager);
			Assert.Equal(ErrorData.ErrorId.ClientTimeOut, _failure.error.errorId);
		}
	}

	[Fact]
	public void CallWithoutItsRequiredSessionFailsWithoutBeingSent()
	{
		StandIn.Reset();
		using (var server = new GameServerFixture(GameServerFixture.ShippedData))
		{
			// No login came first, so there is no session.
			ListTrophies(1, 3001);

			Assert.Null(_pager);
			Assert.Contains("session", _failure.error.message);
			// The call is rejected before any request, so the server records nothing.
			Assert.Empty(server.server.received);
		}
	}
}
