/*
 * Checks the window where a player picks a wished position for one game. The tests cover what it
 * selects first, when OK sends the wish to the server, what it records on the device, and how the
 * first tutorial drives it. Open sets fixture replies for the wish query and its submission, boots
 * on the window's level, loads master data and fills the view's icons and lines through Lay, and
 * only then calls PositionWishWindow.Open. Each test counts closes through the callback given to
 * Open. Dispose clears the tutorial phase and disposes the fixture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyvarix.Common;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

namespace Game.Tests.Screens
{
	public class PositionWishWindowTests : IDisposable
	{
		private const long GAME_ID = 5001;
		/// <summary>
		/// The PlayerPrefs key under which the game id is found after a submission. The second test
		/// writes it directly so that the game counts as recorded.
		/// </summary>
		private const string CACHE_KEY = "PositionWishWindow_WishPositionCache";

		private GameServerFixture _server;
		/// <summary>
		/// Raised by the close callback passed to Open; the tests wait for it to reach 1 or 2.
		/// </summary>
		private int _closed;

		// Bench (1) and four field positions (2 to 5) in formation 1, on two lines.
		private static void SetMasterData()
		{
			// Formation 2 has seven places, with defender and midfield positions repeated; the
			// tutorial test lays seven icons for it. Formation 1's four places match Lay's default
			// of four icons.
			MasterDataManager.SetClientData(JsonConvert.DeserializeObject<ClientDataJsonResponse>(@"{
				""positions"": [
					{""id"": 1, ""position_type"": 1, ""short_name"": ""SUB""},
					{""id"": 2, ""position_type"": 2, ""short_name"": ""GK"", ""line_name"": ""Goal""},
					{""id"": 3, ""position_type"": 3, ""short_name"": ""DF"", ""line_name"": ""Defence""},
					{""id"": 4, ""position_type"": 4, ""short_name"": ""MF"", ""line_name"": ""Midfield""},
					{""id"": 5, ""position_type"": 5, ""short_name"": ""FW"", ""line_name"": ""Attack""}],
				""field_formation_positions"": [
					{""id"": 11, ""formation_id"": 1, ""position_id"": 2, ""sort_order"": 1, ""field_x"": 2, ""field_y"": 0},
					{""id"": 12, ""formation_id"": 1, ""position_id"": 3, ""sort_order"": 2, ""field_x"": 1, ""field_y"": 1},
					{""id"": 13, ""formation_id"": 1, ""position_id"": 4, ""sort_order"": 3, ""field_x"": 3, ""field_y"": 1},
					{""id"": 14, ""formation_id"": 1, ""position_id"": 5, ""sort_order"": 4, ""field_x"": 2, ""field_y"": 2},
					{""id"": 21, ""formation_id"": 2, ""position_id"": 2, ""sort_order"": 1},
					{""id"": 22, ""formation_id"": 2, ""position_id"": 3, ""sort_order"": 2},
					{""id"": 23, ""formation_id"": 2, ""position_id"": 3, ""sort_order"": 3},
					{""id"": 24, ""formation_id"": 2, ""position_id"": 4, ""sort_order"": 4},
					{""id"": 25, ""formation_id"": 2, ""position_id"": 4, ""sort_order"": 5},
					{""id"": 26, ""formation_id"": 2, ""position_id"": 5, ""sort_order"": 6},
					{""id"": 27, ""formation_id"": 2, ""position_id"": 3, ""sort_order"": 7}]}"));
		}

		// What the window's scene file holds: an icon per place of the formation (copies of the
		// bench icon) and the formation's lines.
		private static PositionWishFieldFormationView Lay(PositionWishWindow window, int iconCount = 4)
		{
			// The icon list and the line array are filled in place, so the view sees the added
			// icons and lines through its own fields.
			var view = Prefab.Get<PositionWishFieldFormationView>(window, "_fieldFormationView");
			var bench = Prefab.Get<PositionWishIcon>(view, "_benchPositionIcon");
			var icons = Prefab.Get<List<PositionWishIcon>>(view, "_positionWishIcons");
			for (int i = 0; i < iconCount; i++)
			{
				// Each place icon is a copy of the bench icon, parented under the view.
				var icon = ((GameObject)UnityEngine.Object.Instantiate(bench.gameObject)).GetComponent<PositionWishIcon>();
				icon.transform.parent = view.transform;
				icons.Add(icon);
			}
			var lines = Prefab.Get<FormationLine[]>(view, "_formationLines");
			for (int i = 0; i < lines.Length; i++)
			{
				var line = new GameObject("line" + i);
				line.transform.parent = view.transform;
				line.transform.localPosition = new Vector3(0f, 100f * i, 0f);
				lines[i] = line.AddComponent<FormationLine>();
			}
			return view;
		}

		private PositionWishFieldFormationView Open(string wish, string submitted)
		{
			// The ids are spliced into the JSON as given, so wish "3" makes the query reply [3]
			// and submitted "5" makes the submission reply [5].
			_server = GameServerFixture.WithReplies(
				("game/game_position_wish", "{\"content\":{\"position_ids\":[" + wish + "]}}"),
				("game/game_position_wish_submit", "{\"content\":{\"position_ids\":[" + submitted + "]}}"));
			var manager = ScreenTest.Boot("PositionWishWindow");
			PlayerPrefs.SetString(PlayerPrefsKey.SESSION, "screens-session");
			SetMasterData();
			// A user past the first tutorial.
			MyUserData.Instance.userTutorialPhase = null;
			var view = Lay((PositionWishWindow)manager.GetScene(typeof(PositionWishWindow)));

			// The arguments after GAME_ID are 1 and 4 here. With nothing recorded for the game,
			// position 4 is what the first test finds selected.
			PositionWishWindow.Open(GAME_ID, 1, 4, () => ++_closed);
			ScreenTest.Settle(manager);
			Assert.True(manager.GetScene<PositionWishWindow>().gameObject.activeSelf);
			return view;
		}

		[Fact]
		public void ChangedWishIsSubmittedRecordedAndTheWindowCloses()
		{
			var view = Open("3", "5");
			var window = SceneManager.Instance.GetScene<PositionWishWindow>();

			// The game has no wish recorded on this device yet: the default position shows.
			Assert.Equal(4, view.currSelectedIcon.positionDataId);
			Assert.Equal(new Vector3(100f, 100f, 0f), view.currSelectedIcon.transform.localPosition);

			// Of the laid icons, only the forward's positionDataId is 5; selecting it changes the
			// wish from the default 4.
			var forward = Prefab.Get<List<PositionWishIcon>>(view, "_positionWishIcons").Single(i => i.positionDataId == 5);
			forward.OnSelected();
			Assert.Same(forward, view.currSelectedIcon);
			window.OnClickOkButton();
			Assert.True(GameServerFixture.RunUntil(() => _closed == 1));

			// The submission carries the selected id 5 as position_ids[].
			var sent = _server.server.received.Single(r => r.path == "game/game_position_wish_submit").parameters;
			Assert.Equal("5", sent["position_ids[]"]);
			// After a submission the game id is recorded under CACHE_KEY.
			Assert.Equal(GAME_ID.ToString(), PlayerPrefs.GetString(CACHE_KEY));
			StandIn.Step();
			Assert.False(window.gameObject.activeSelf);
		}

		[Fact]
		public void RecordedGameShowsTheServersWishAndOkWithoutAChangeOnlyCloses()
		{
			var view = Open("3", "3");
			var window = SceneManager.Instance.GetScene<PositionWishWindow>();
			Assert.Equal(4, view.currSelectedIcon.positionDataId);
			// Marks the game as recorded on this device. When reopened, the window shows the
			// server's wish 3 instead of the default 4.
			PlayerPrefs.SetString(CACHE_KEY, GAME_ID.ToString());
			window.Close();
			Assert.True(GameServerFixture.RunUntil(() => _closed == 1));

			PositionWishWindow.Open(GAME_ID, 1, 4, () => ++_closed);
			ScreenTest.Settle(SceneManager.Instance);
			Assert.Equal(3, view.currSelectedIcon.positionDataId);
			window.OnClickOkButton();
			Assert.True(GameServerFixture.RunUntil(() => _closed == 2));
			// The selection 3 equals the wish the server gave, so OK closes without a submission
			// call.
			Assert.Equal(0, _server.Calls("game/game_position_wish_submit"));
		}

		[Fact]
		public void FirstTutorialStartsOnTheBenchWaitsForTheSpotAndClosesWithoutTheServer()
		{
			_server = GameServerFixture.WithReplies();
			var manager = ScreenTest.Boot("PositionWishWindow");
			SetMasterData();
			// A non-null tutorial phase starts the first-tutorial path; Open in the other tests
			// sets it to null.
			MyUserData.Instance.userTutorialPhase = new Cyvarix.Models.Data.UserTutorialPhaseLargeData();
			var window = (PositionWishWindow)manager.GetScene(typeof(PositionWishWindow));
			// Seven icons, one for each of formation 2's seven places.
			var view = Lay(window, 7);
			manager.AddScene<TutorialScene>();
			ScreenTest.Settle(manager);
			var spotlight = TutorialScene.instance.spotlight;
			var okButton = Prefab.Get<DefaultButton>(window, "_okButton");

			PositionWishWindow.Open(GAME_ID, 2, 4, () => ++_closed);
			var spot = Prefab.Get<Transform>(spotlight, "_spot");
			// Waits for the spotlight's spot to reach a scale of 100. By then the bench (position
			// 1) is selected and OK is disabled.
			Assert.True(GameServerFixture.RunUntil(() => spot.localScale == Vector3.one * 100f));
			Assert.Equal(1, view.currSelectedIcon.positionDataId);
			Assert.False(okButton.isEnabled);

			spotlight.OnTapSpot();
			// After the tap, OK is enabled and on layer 30, and the seventh laid icon is the
			// selected one.
			Assert.True(GameServerFixture.RunUntil(() => okButton.isEnabled && okButton.gameObject.layer == 30));
			Assert.Same(Prefab.Get<List<PositionWishIcon>>(view, "_positionWishIcons")[6], view.currSelectedIcon);

			window.OnClickOkButton();
			Assert.True(GameServerFixture.RunUntil(() => _closed == 1));
			// Closing puts OK back on layer 0 and hides the spotlight root. The whole tutorial run
			// sends no request to the server.
			Assert.Equal(0, okButton.gameObject.layer);
			Assert.False(Prefab.Get<GameObject>(spotlight, "_spotlightRoot").activeSelf);
			Assert.Empty(_server.server.received);
		}

		public void Dispose()
		{
			// MyUserData.Instance is shared between tests, so the tutorial phase set by one test
			// is cleared before the next.
			MyUserData.Instance.userTutorialPhase = null;
			if (_server != null)
			{
				_server.Dispose();
			}
		}
	}
}
