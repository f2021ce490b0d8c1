using System.IO;
using Beltelio.Assets;
using Cyvarix.Common;
using UnityEngine;
using Xunit;

namespace Game.Tests.Scenes
{
	public class TitleSceneTests
	{
		[Fact]
		public void TheTitleLogsInLoadsTheDataAndOpensTheFirstScreen()
		{
			StandIn.Reset();
			string localPathBefore = AssetBundleManager.localPath;
			using (var server = new GameServerFixture(GameServerFixture.ShippedData))
			{
				AssetBundleManager.localPath = Path.Combine(StandIn.resourcesPath, "AssetBundles");
				StandIn.LoadFirstLevel("TitleScene");
				var manager = SceneManager.Instance;

				Assert.True(GameServerFixture.RunUntil(() => manager.currentMainScene == typeof(TeamMemberWishListScene) && !manager.isChanging));

				Assert.True(manager.GetActiveScene<TeamMemberWishListScene>() != null);
				Assert.True(manager.GetScene<TitleScene>() == null);
				Assert.Equal("stand-in-session-0001", PlayerPrefs.GetString(PlayerPrefsKey.SESSION));
				Assert.NotEqual("team_member_wish_list_title", Localization.instance.Get("team_member_wish_list_title"));
				Assert.Null(SystemMessageManager.Instance.currentDialog);
			}
			AssetBundleManager.localPath = localPathBefore;
		}

		[Fact]
		public void FailedLoginShowsTheErrorAndTheTitleStays()
		{
			StandIn.Reset();
			using (var server = GameServerFixture.WithReplies())
			{
				StandIn.LoadFirstLevel("TitleScene");
				var messages = SystemMessageManager.Instance;

				Assert.True(GameServerFixture.RunUntil(() => messages.currentDialog != null));

				Assert.Equal("no reply for /user/login", messages.currentDialog.message);
				Assert.Equal(SystemMessageManager.DialogButtonType.Ok, messages.currentDialog.leftButton.type);
				Assert.Equal(typeof(TitleScene), SceneManager.Instance.currentMainScene);
				Assert.False(SceneManager.Instance.isChanging);

				messages.OnClickButton(messages.currentDialog.leftButton);
				Assert.Null(messages.currentDialog);
			}
		}
	}
}
