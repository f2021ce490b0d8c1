/*
 * Checks the screen that lists join requests received by the player's team: its rows, sorting,
 * accept and reject, and the empty and error cases. Reply writes reply files into a temporary
 * folder that a GameServerFixture serves, so a test can write the next list reply before the
 * action that fetches the list again. Open boots on the test screen, starts the fixture, sets a
 * session and changes to the screen. The helpers find parts by type, inactive ones included, and
 * read their label texts.
 */
using System;
using System.IO;
using System.Linq;
using Cyvarix.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests.Screens
{
	public class TeamMemberWishListSceneTests : IDisposable
	{
		private readonly string _data = Path.Combine(Path.GetTempPath(), "screens-data-" + Guid.NewGuid().ToString("N"));
		private GameServerFixture _server;

		// A join request of user id with its overall; status 0 is an approved one.
		private static string Request(long id, int ability, int status = 1)
		{
			// Builds one request's JSON: the request id is 900 + id, the user name is "user" + id,
			// and total_ability is as given. For example, id 3 gives request 903 for user3.
			return "{\"id\":" + (900 + id) + ",\"status\":" + status + ",\"target_user\":{\"id\":" + id + ",\"name\":\"user" + id
				+ "\"},\"total_ability\":" + ability + ",\"requested_at\":\"2026-12-0" + id + " 10:00\",\"appeal_text\":\"hi\"}";
		}

		private void Reply(string path, string content)
		{
			GameServerFixture.WriteReply(_data, path, "{\"content\":" + content + "}");
		}

		private void ListReply(params string[] requests)
		{
			// Wraps the given requests in a fixed team, id 3001 with 9 members; with no arguments
			// the list is empty.
			Reply("team_member/list_received_request", "{\"team\":{\"id\":3001,\"name\":\"Club\",\"user_num\":9},\"user_appeals\":[" + string.Join(",", requests) + "]}");
		}

		// The screen opened over a test screen, with a session as login leaves it.
		private TeamMemberWishListScene Open()
		{
			var manager = ScreenTest.Boot();
			_server = new GameServerFixture(_data);
			PlayerPrefs.SetString(PlayerPrefsKey.SESSION, "screens-session");
			manager.ChangeScene<TeamMemberWishListScene>();
			ScreenTest.Settle(manager);
			var scene = manager.GetScene<TeamMemberWishListScene>();
			Assert.Equal(typeof(TeamMemberWishListScene), manager.currentMainScene);
			return scene;
		}

		private static T Part<T>(Component c)
		{
			// Returns the first T under c, inactive ones included; indexing the empty array throws
			// when there is none.
			return c.GetComponentsInChildren<T>(true)[0];
		}

		private static ScoutProfileListItem[] Rows(TeamMemberWishListScene scene)
		{
			return Part<ScoutItemListController>(scene).listItems.Cast<ScoutProfileListItem>().ToArray();
		}

		private static string[] Users(TeamMemberWishListScene scene)
		{
			// Each row's user is the first of its label texts that starts with "user".
			return Rows(scene).Select(r => Array.Find(Texts(r), t => t.StartsWith("user"))).ToArray();
		}

		private static string[] Texts(Component c)
		{
			return c.GetComponentsInChildren<UILabel>(true).Select(l => l.text).ToArray();
		}

		private static string NoItemMessage(TeamMemberWishListScene scene)
		{
			var label = Part<NoListItemMessageWith3DPlayer>(scene).GetComponentsInChildren<UILabel>(true)[0];
			// Returns null while the message label is inactive, so a screen that shows a list
			// reads as having no message.
			return label.gameObject.activeSelf ? label.text : null;
		}

		private void Tap(ScoutProfileListItem row, int button)
		{
			// Index 0 accepts and index 1 rejects, as the server calls checked in the accept and
			// reject test show.
			row.GetComponentsInChildren<ButtonBase>(true)[button].gameObject.SendMessage("OnClick", SendMessageOptions.RequireReceiver);
		}

		[Fact]
		public void StartShowsTheRequestsOfTheServersReply()
		{
			StandIn.Reset();
			using (var server = new GameServerFixture(GameServerFixture.ShippedData))
			{
				StandIn.LoadFirstLevel("TitleScene");
				var manager = SceneManager.Instance;
				Assert.True(GameServerFixture.RunUntil(() => manager.currentMainScene == typeof(TeamMemberWishListScene) && !manager.isChanging));

				var scene = manager.GetScene<TeamMemberWishListScene>();
				var row = Assert.Single(Rows(scene));
				Assert.Equal(new[] { "Rookie", "64", "Let me play", "2026/12/01 09:30" }, Texts(row));
				Assert.Null(NoItemMessage(scene));
			}
		}

		[Fact]
		public void UnapprovedRequestsAreListedInTheFootersSortMode()
		{
			ListReply(Request(1, 50), Request(2, 80, 0), Request(3, 65), Request(4, 70));
			var scene = Open();

			// user2 is approved (status 0) and left out. The others are ordered by total_ability
			// from high to low: 70, 65, 50.
			Assert.Equal(new[] { "user4", "user3", "user1" }, Users(scene));
			var footer = Texts(Part<ScoutFooterUIController>(scene));
			// The footer's first label is the count of listed requests, 3.
			Assert.Equal("3", footer[0]);

			// The mode button flips the order to low-to-high, then back again on the second tap.
			scene.OnTapModeButton();
			ScreenTest.Settle(SceneManager.Instance);
			Assert.Equal(new[] { "user1", "user3", "user4" }, Users(scene));

			scene.OnTapModeButton();
			ScreenTest.Settle(SceneManager.Instance);
			Assert.Equal(new[] { "user4", "user3", "user1" }, Users(scene));
			// Both reorders use the list already loaded; the list endpoint was called only once.
			Assert.Equal(1, _server.Calls("team_member/list_received_request"));
		}

		[Fact]
		public void AcceptAndRejectSendTheUserAndListAgainUntilTheEmptyMessageShows()
		{
			ListReply(Request(1, 50), Request(3, 65));
			Reply("team_member/accept_request", "{}");
			Reply("team_member/reject_request", "{}");
			var scene = Open();

			// The next list reply is written before the tap, because accepting fetches the list
			// again.
			ListReply(Request(1, 50));
			Tap(Rows(scene)[0], 0);
			Assert.True(GameServerFixture.RunUntil(() => Users(scene).Length == 1));
			// Row 0 was user3 (65 over 50), so accept sends user_id 3.
			Assert.Equal("3", _server.server.received.Single(r => r.path == "team_member/accept_request").parameters["user_id"]);

			ListReply();
			Tap(Rows(scene)[0], 1);
			Assert.True(GameServerFixture.RunUntil(() => Rows(scene).Length == 0));
			Assert.Equal("1", _server.server.received.Single(r => r.path == "team_member/reject_request").parameters["user_id"]);
			// One list call at start and one after each of accept and reject makes 3.
			Assert.Equal(3, _server.Calls("team_member/list_received_request"));
			Assert.Equal(Localization.instance.Get("team_member_wish_list_no_item_message"), NoItemMessage(scene));
			// The empty message comes with exactly one 3D player avatar.
			Assert.Single(Part<NoListItemMessageWith3DPlayer>(scene).GetComponentsInChildren<PlayerAvatar3D>(true));
		}

		[Fact]
		public void FailedListShowsTheErrorAndTheScreenStillStarts()
		{
			// The folder exists but holds no reply, so the list call fails with a no-reply error.
			Directory.CreateDirectory(_data);
			var scene = Open();

			Assert.Equal("no reply for /team_member/list_received_request", SystemMessageManager.Instance.currentDialog.message);
			Assert.False(SceneManager.Instance.isChanging);
			Assert.Empty(Rows(scene));
		}

		public void Dispose()
		{
			if (_server != null)
			{
				_server.Dispose();
			}
			if (Directory.Exists(_data))
			{
				Directory.Delete(_data, true);
			}
		}
	}
}
