/*
 * Checks how LinkLogic.OpenLink dispatches a link string. A scene type name with a number after
 * '?' changes the main scene and hands it that number. A type name with key=value pairs opens that
 * window over the current screen with a LinkLogic.LinkParam. A URL is written to the console as an
 * OpenURL line, and an unknown name changes nothing. The last test covers one named link: it shows
 * a dialog and posts an error report only when its feature switch is on and StoreUtil's guard flag
 * is off. Each test boots a fresh manager on LinkTestTitle and asserts only after Settle has run
 * it.
 */
using System.Collections.Generic;
using Beltelio.Util;
using Cyvarix.Common;
using Cyvarix.Logic;
using Game.Tests.Screens;
using UnityEngine;
using Xunit;

namespace Game.Tests.Logic
{
	// Test-only scenes that keep the parameter they were opened with.
	public class LinkTestTitle : SceneRoot
	{
	}

	public class LinkTestScreen : SceneRoot
	{
		/// <summary>
		/// Holds the argument InitWithParam received, so a test can read what the link passed; it
		/// stays null until the scene is initialised.
		/// </summary>
		public object param;

		public override void InitWithParam(object sceneParam)
		{
			base.InitWithParam(sceneParam);
			param = sceneParam;
		}
	}

	public class LinkTestWindow : WindowSceneRoot
	{
		public object param;

		public override void InitWithParam(object sceneParam)
		{
			base.InitWithParam(sceneParam);
			param = sceneParam;
		}
	}

	public class LinkLogicTests
	{
		/// <summary>
		/// These are assembly-qualified type names: the part of a link before '?' names the scene
		/// type to open.
		/// </summary>
		private const string Screen = "Game.Tests.Logic.LinkTestScreen, Game.Tests";
		private const string Window = "Game.Tests.Logic.LinkTestWindow, Game.Tests";

		private static void Settle(SceneManager manager)
		{
			// Passes 100 to ScreenTest.Settle so that queued scene changes have run before the
			// asserts.
			ScreenTest.Settle(manager, 100);
		}

		[Fact]
		public void ANumberLinkChangesToTheNamedScreenWithTheNumber()
		{
			var manager = ScreenTest.Boot<LinkTestTitle>();

			LinkLogic.OpenLink(Screen + "?123");
			Settle(manager);

			Assert.Equal(typeof(LinkTestScreen), manager.currentMainScene);
			// A bare number after '?' arrives as the int 123, not as a string or a LinkParam.
			Assert.Equal(123, manager.GetScene<LinkTestScreen>().param);
		}

		[Fact]
		public void AKeyValueLinkOpensTheNamedWindowOverTheScreenWithItsValues()
		{
			var manager = ScreenTest.Boot<LinkTestTitle>();
			LinkLogic.OpenLink(Screen);
			Settle(manager);

			// This link is opened second, so the window lands over LinkTestScreen, and the next
			// assert shows that screen is still the main scene.
			LinkLogic.OpenLink(Window + "?tab=2&name=cup");
			Settle(manager);

			Assert.Equal(typeof(LinkTestScreen), manager.currentMainScene);
			var param = Assert.IsType<LinkLogic.LinkParam>(manager.GetScene<LinkTestWindow>().param);
			int tab;
			Assert.True(param.TryGetValueInt("tab", out tab));
			Assert.Equal(2, tab);
			Assert.Equal("cup", param.GetValue("name"));
		}

		[Fact]
		public void AUrlOpensInTheBrowserAndAnUnknownNameOpensNothing()
		{
			var manager = ScreenTest.Boot<LinkTestTitle>();

			var output = ConsoleOutput.Of(() =>
			{
				LinkLogic.OpenLink("https://example.com/news?id=3");
				// No type has this name, so the main scene stays LinkTestTitle.
				LinkLogic.OpenLink("NoSuchScene?3");
			});
			Settle(manager);

			Assert.Contains("OpenURL: https://example.com/news?id=3", output);
			Assert.Equal(typeof(LinkTestTitle), manager.currentMainScene);
		}

		[Fact]
		public void TheTapjoyLinkShowsAndReportsThatNoOfferIsThereOnlyWhenSwitchedOnOutsideReview()
		{
			ScreenTest.Boot<LinkTestTitle>();
			using (var server = GameServerFixture.WithReplies(("error/report", "{\"content\":{}}")))
			{
				PlayerPrefs.SetString(PlayerPrefsKey.SESSION, "kept-session");
				var dialogs = SystemMessageManager.Instance;
				// With the switch at 0 the link does nothing; the null-dialog check below covers
				// both this call and the next.
				FeatureSwitchUtil.featureSwitches = new Dictionary<string, int> { { "show_tapjoy", 0 } };
				LinkLogic.OpenLink("Tapjoy");
				FeatureSwitchUtil.featureSwitches = new Dictionary<string, int> { { "show_tapjoy", 1 } };
				StoreUtil.isAppleGuard = true;
				// The switch is on, but with the guard flag set there is still no dialog.
				LinkLogic.OpenLink("Tapjoy");
				Assert.Null(dialogs.currentDialog);

				StoreUtil.isAppleGuard = false;
				LinkLogic.OpenLink("Tapjoy");

				Assert.NotNull(dialogs.currentDialog);
				// The report reaches the server later, so the fixture runs until something has
				// been received before the single request is checked.
				Assert.True(GameServerFixture.RunUntil(() => server.server.received.Count > 0));
				var report = Assert.Single(server.server.received);
				Assert.Equal("error/report", report.path);
				Assert.Equal("tapjoy", report.parameters["category"]);
				// Cleared so the static switches do not carry into other tests.
				FeatureSwitchUtil.featureSwitches = new Dictionary<string, int>();
			}
		}
	}
}
