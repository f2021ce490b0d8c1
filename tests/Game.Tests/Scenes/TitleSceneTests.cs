using UnityEngine;
using Xunit;

namespace Game.Tests.Scenes
{
	public class TitleSceneTests
	{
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
