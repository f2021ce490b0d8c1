/*
 * Checks the dialog that shows a team's summary: name, member count, league, block and coach
 * sections, how missing data hides them or shows a dash, and the detail button that moves to the
 * team's home screen. Open passes the test's data to TeamSimpleDialogWindow.Open, with null as its
 * fourth and fifth arguments, and waits until the window shows. The window's parts are read with
 * Prefab.Get by field name.
 */
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

namespace Game.Tests.Screens
{
	public class TeamSimpleDialogWindowTests
	{
		private static TeamMinimumData Team()
		{
			// Team 77 with short name FC and name Harbour, which the dialog shows together as "FC
			// Harbour".
			return JsonConvert.DeserializeObject<TeamMinimumData>(@"{""id"": 77, ""name"": ""Harbour"", ""short_name"": ""FC"", ""country_id"": 3,
				""team_emblem"": {""image_number"": 1, ""color_number"": 2}}");
		}

		private static TeamSimpleDialogWindow Open(SceneManager manager, TeamMinimumData team, int? memberNum = null, BlockMinimumData block = null,
			CoachData coach = null, List<EquippedAvatarPartData> parts = null, bool useDetailButton = true)
		{
			TeamSimpleDialogWindow.Open(team, memberNum, block, null, null, coach, parts, useDetailButton);
			ScreenTest.Settle(manager);
			var window = manager.GetScene<TeamSimpleDialogWindow>();
			Assert.True(window.gameObject.activeSelf);
			return window;
		}

		[Fact]
		public void ShowsTheTeamWithTheBlocksLeagueAndCoachAndDetailGoesToTheTeamsHome()
		{
			var manager = ScreenTest.Boot();
			// Two leagues, so the check shows that the block's league_id 5 picks "First League"
			// and not the first one listed.
			MasterDataManager.SetClientData(JsonConvert.DeserializeObject<ClientDataJsonResponse>(@"{
				""leagues"": [{""id"": 4, ""name"": ""Second League""}, {""id"": 5, ""name"": ""First League""}],
				""coaches"": [{""id"": 9, ""strategy_type"": 2}]}"));
			var block = JsonConvert.DeserializeObject<BlockMinimumData>(@"{""id"": 1, ""league_id"": 5, ""name"": ""B""}");
			// The coach data is built from coach id 9; the checks below expect strategy type 2 for
			// it, which the master data gives coach 9.
			var coach = JsonConvert.DeserializeObject<TeamCoachLargeData>(@"{""coach_id"": 9}").GetCoachData();
			var parts = new List<EquippedAvatarPartData> { new EquippedAvatarPartData { avatarPartId = 3 } };

			var window = Open(manager, Team(), 12, block, coach, parts);
			var view = Prefab.Get<TeamDataView>(window, "_teamDataView");
			Assert.Equal("FC Harbour", Prefab.Get<UILabel>(view, "_teamName").text);
			Assert.Equal("12", Prefab.Get<NumberImage>(view, "_numOfMember").text);
			Assert.Equal("First League", Prefab.Get<UILabel>(view, "_leagueName").text);
			Assert.Equal(string.Format(Localization.instance.Get("team_simple_dialog_group_name_format"), "B"), Prefab.Get<UILabel>(view, "_groupName").text);
			Assert.Equal("–", Prefab.Get<NumberImage>(view, "_ranking").text);
			var typeName = Prefab.Get<UILabel>(view, "_teamCoachStrategyTypeName");
			Assert.Equal(Localization.instance.Get("strategy_type_name_2"), typeName.text);
			Assert.Equal(ColorSelector.GetColorByName("strategy_type_color_2"), typeName.color);
			var coachIcon = Prefab.Get<AvatarIcon>(view, "_teamCoachIcon");
			// The coach icon's texture arrives over frames, so the test waits for it.
			Assert.True(GameServerFixture.RunUntil(() => Prefab.Get<UITexture>(coachIcon, "_texture").mainTexture != null));

			window.OnClickDetailButton();
			ScreenTest.Settle(manager);
			Assert.Equal(typeof(TeamHomeScene), manager.currentMainScene);
			// Detail opens TeamHomeScene with the shown team's id, 77, in its parameter.
			Assert.Equal(77L, ((TeamHomeParam)manager.currentHistoryMainSceneParam).teamId);
		}

		[Fact]
		public void MissingSectionsAreHiddenOrDashedAndTheBackKeyCloses()
		{
			var manager = ScreenTest.Boot();
			// A coach with no avatar parts: the coach section shows, but its icon stays hidden.
			var coachWithoutParts = new CoachData { strategyType = 1 };

			var window = Open(manager, Team(), coach: coachWithoutParts, useDetailButton: false);
			var view = Prefab.Get<TeamDataView>(window, "_teamDataView");
			// No member count is given, so a dash shows; with no block, the league and block
			// sections are hidden.
			Assert.Equal("–", Prefab.Get<NumberImage>(view, "_numOfMember").text);
			Assert.False(Prefab.Get<GameObject>(view, "_leagueRoot").activeSelf);
			Assert.False(Prefab.Get<GameObject>(view, "_blockRoot").activeSelf);
			Assert.True(Prefab.Get<GameObject>(view, "_teamCoachRoot").activeSelf);
			Assert.False(Prefab.Get<AvatarIcon>(view, "_teamCoachIcon").gameObject.activeSelf);
			// With useDetailButton false, the detail button is disabled.
			Assert.False(Prefab.Get<ButtonBase>(window, "_detailButton").isEnabled);

			// TryClose reports true, and one frame later the window is inactive.
			Assert.True(window.TryClose());
			StandIn.Step();
			Assert.False(window.gameObject.activeSelf);

			// Opened without a coach, the coach section is hidden; the close button then closes
			// the window the same way.
			window = Open(manager, Team());
			Assert.False(Prefab.Get<GameObject>(Prefab.Get<TeamDataView>(window, "_teamDataView"), "_teamCoachRoot").activeSelf);
			window.OnClickCloseButton();
			StandIn.Step();
			Assert.False(window.gameObject.activeSelf);
		}
	}
}
