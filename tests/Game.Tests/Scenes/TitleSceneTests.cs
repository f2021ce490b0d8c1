/*
 * Runs the title scene from a fresh start against a GameServerFixture. With the shipped data, the
 * boot ends on TeamMemberWishListScene with the session, feature switches, master data and
 * localization loaded and no dialog open. With a fixture that has no replies, the boot call fails,
 * its error shows in an OK dialog, and the title stays the main scene.
 */
using System.IO;
using Beltelio.Assets;
using Beltelio.Util;
using Cyvarix.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests.Scenes
{
	public class TitleSceneTests
	{
		[Fact]
		public void TheTitleBootsLoadsTheDataAndOpensTheFirstScreen()
		{
			StandIn.Reset();
			// AssetBundleManager.localPath is static and shared across tests, so it is saved here
			// and put back after the fixture is disposed.
			string localPathBefore = AssetBundleManager.localPath;
			using (var server = new GameServerFixture(GameServerFixture.ShippedData))
			{
				AssetBundleManager.localPath = Path.Combine(StandIn.resourcesPath, "AssetBundles");
				StandIn.LoadFirstLevel("TitleScene");
				var manager = SceneManager.Instance;

				// Waits for both the target screen and the end of the change, so the checks below
				// never see a change that is partway done.
				Assert.True(GameServerFixture.RunUntil(() => manager.currentMainScene == typeof(TeamMemberWishListScene) && !manager.isChanging));

				Assert.True(manager.GetActiveScene<TeamMemberWishListScene>() != null);
				Assert.True(manager.GetScene<TitleScene>() == null);
				Assert.Equal("stand-in-session-0001", PlayerPrefs.GetString(PlayerPrefsKey.SESSION));
				Assert.True(FeatureSwitchUtil.IsEnable("show_tapjoy"));
				Assert.False(FeatureSwitchUtil.IsEnable("scout"));
				Assert.Equal("banner_tapjoy", MasterDataManager.GetBanner(1).assetBundleName);
				// Passes only if the lookup returns text other than the key itself, which shows
				// that localization text was loaded.
				Assert.NotEqual("team_member_wish_list_title", Localization.instance.Get("team_member_wish_list_title"));
				Assert.Null(SystemMessageManager.Instance.currentDialog);
			}
			AssetBundleManager.localPath = localPathBefore;
		}

		[Fact]
		public void AFailedBootCallShowsTheErrorAndTheTitleStays()
		{
			StandIn.Reset();
			using (var server = GameServerFixture.WithReplies())
			{
				StandIn.LoadFirstLevel("TitleScene");
				var messages = SystemMessageManager.Instance;

				Assert.True(GameServerFixture.RunUntil(() => messages.currentDialog != null));

				// The error message names the path the fixture had no reply for.
				Assert.Equal("no reply for /root/bootstrap_json", messages.currentDialog.message);
				Assert.Equal(SystemMessageManager.DialogButtonType.Ok, messages.currentDialog.leftButton.type);
				Assert.Equal(typeof(TitleScene), SceneManager.Instance.currentMainScene);
				Assert.False(SceneManager.Instance.isChanging);

				messages.OnClickButton(messages.currentDialog.leftButton);
				Assert.Null(messages.currentDialog);
			}
		}
	}
}
